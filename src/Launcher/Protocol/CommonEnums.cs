/*
 * Holds the enum values shared by the launcher's protocol messages: platform, scene viewer, viewer
 * channel and call result. Each member keeps its protobuf name in OriginalName, which can differ
 * from the C# name (POV becomes Pov), while the number is what goes on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Launcher.Protocol {

  #region Enums
  public enum PlatformType {
    [pbr::OriginalName("HolographicRemoting")] HolographicRemoting = 0,
    [pbr::OriginalName("HoloLens2")] HoloLens2 = 1,
  }

  public enum SceneViewer {
    [pbr::OriginalName("SpoutSpectator")] SpoutSpectator = 0,
    [pbr::OriginalName("SpoutOrtho")] SpoutOrtho = 1,
    [pbr::OriginalName("SpoutFloating")] SpoutFloating = 2,
  }

  public enum ViewerChannel {
    [pbr::OriginalName("Custom")] Custom = 0,
    [pbr::OriginalName("POV")] Pov = 1,
    [pbr::OriginalName("Spectator")] Spectator = 2,
    [pbr::OriginalName("Ortho")] Ortho = 3,
    [pbr::OriginalName("Floating")] Floating = 4,
  }

  /// <summary>
  /// Ack is zero, the protobuf default, so a response whose result was never set reads as Ack.
  /// </summary>
  public enum Result {
    [pbr::OriginalName("ACK")] Ack = 0,
    [pbr::OriginalName("NACK")] Nack = 1,
    [pbr::OriginalName("TIMEOUT")] Timeout = 2,
  }

  #endregion

}

#endregion Designer generated code
