#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Launcher.Protocol {

  #region Descriptor
  /// <summary>
  /// Static and never instantiated; reading any of its static members triggers the static
  /// constructor, so the descriptor is built lazily on first use rather than at program start.
  /// </summary>
  public static class CommonReflection {

    #region Descriptor
    /// <summary>
    /// Written exactly once, by the static constructor, and never reassigned. Every caller of
    /// Descriptor therefore receives the same FileDescriptor instance, including every message and
    /// enum descriptor reachable from it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point for reflection over this protocol. Callers need no explicit initialization step,
    /// because the runtime runs the static constructor before this property is first read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lock is needed here. The runtime completes the static constructor before this getter
      // can execute, and nothing writes the field afterwards.
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this at most once per application domain and blocks other threads until it
    /// finishes. If anything inside throws, such as malformed descriptor data or a listed property
    /// that does not exist, the class is left unusable. Every later access to Descriptor then
    /// throws TypeInitializationException instead of retrying.
    /// </summary>
    static CommonReflection() {
      // The literal pieces are joined first and only the complete string is decoded. The split
      // points between pieces therefore do not need to fall on Base64 group boundaries. The
      // resulting bytes are a serialized FileDescriptorProto. Convert.FromBase64String throws
      // FormatException if the joined text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
          "Cgxjb21tb24ucHJvdG8SD2Fic3Byb3RvLmNvbW1vbhofZ29vZ2xlL3Byb3Rv",
          "YnVmL3RpbWVzdGFtcC5wcm90bxoZZ29vZ2xlL3Byb3RvYnVmL2FueS5wcm90",
          "byKpAQoKVXNlclN0YXR1cxItCglUaW1lc3RhbXAYASABKAsyGi5nb29nbGUu",
          "cHJvdG9idWYuVGltZXN0YW1wEg4KBlVzZXJJZBgCIAEoDRIxCghQbGF0Zm9y",
          "bRgEIAEoCzIfLmFic3Byb3RvLmNvbW1vbi5QbGF0Zm9ybVN0YXR1cxIQCghV",
          "c2VyTmFtZRgFIAEoCRIXCg9Vc2VySXNTcGVjdGF0b3IYBiABKAgipQEKDlBs",
          "YXRmb3JtU3RhdHVzEisKBFR5cGUYASABKA4yHS5hYnNwcm90by5jb21tb24u",
          "UGxhdGZvcm1UeXBlEgoKAklQGAIgASgJEhYKDlJTU0lQZXJjZW50YWdlGAMg",
          "ASgNEhkKEUJhdHRlcnlQZXJjZW50YWdlGAQgASgNEhIKCklzQ2hhcmdpbmcY",
          "BSABKAgSEwoLSXNSZWNvcmRpbmcYBiABKAgiygEKClJvb21TdGF0dXMSLQoJ",
          "VGltZXN0YW1wGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIO",
          "CgZSb29tSWQYAiABKA0SEAoIUm9vbU5hbWUYAyABKAkSFQoNVGltZUFjdGl2",
          "ZVNlYxgEIAEoBBIRCglTY2VuZU5hbWUYBSABKAkSFgoOQ29ubmVjdGVkVXNl",
          "cnMYBiABKA0SEwoLSGFzSW50ZXJuZXQYByABKAgSFAoMSGFzR2VvU2VydmVy",
          "GAggASgIIocBCgxWaWV3ZXJTdGF0dXMSLQoJVGltZXN0YW1wGAEgASgLMhou",
          "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIzCgtDaGFubmVsVHlwZRgCIAEo",
          "DjIeLmFic3Byb3RvLmNvbW1vbi5WaWV3ZXJDaGFubmVsEhMKC0lzUmVjb3Jk",
          "aW5nGAMgASgIIswBCg1MYXVuY2hSZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDRIw",
          "CgpWaWV3ZXJUeXBlGAIgASgOMhwuYWJzcHJvdG8uY29tbW9uLlNjZW5lVmll",
          "d2VyEjYKBEFyZ3MYAyADKAsyKC5hYnNwcm90by5jb21tb24uTGF1bmNoUmVx",
          "dWVzdC5BcmdzRW50cnkaQQoJQXJnc0VudHJ5EgsKA2tleRgBIAEoCRIjCgV2",
          "YWx1ZRgCIAEoCzIULmdvb2dsZS5wcm90b2J1Zi5Bbnk6AjgBIiMKEVVzZXJT",
          "dGF0dXNSZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDSJTCg9TaHV0ZG93blJlcXVl",
          "c3QSDgoGVXNlcklkGAEgASgNEjAKClZpZXdlclR5cGUYAiABKA4yHC5hYnNw",
          "cm90by5jb21tb24uU2NlbmVWaWV3ZXIiJAoQTG9hZFNjZW5lUmVxdWVzdBIQ",
          "CghTYXZlTmFtZRgBIAEoCSIkChBTYXZlU2NlbmVSZXF1ZXN0EhAKCFNhdmVO",
          "YW1lGAEgASgJIiYKEkRlbGV0ZVNjZW5lUmVxdWVzdBIQCghTYXZlTmFtZRgB",
          "IAEoCSInChVTdGFydFNwZWN0YXRvclJlcXVlc3QSDgoGVXNlcklkGAEgASgN",
          "IiYKFFN0b3BTcGVjdGF0b3JSZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDSIoChZS",
          "ZXN0YXJ0UGxhdGZvcm1SZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDSIpChdTaHV0",
          "ZG93blBsYXRmb3JtUmVxdWVzdBIOCgZVc2VySWQYASABKA0iJwoVRGlzY29u",
          "bmVjdFVzZXJSZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDSIoChZTdGFydFVzZXJS",
          "ZWNvcmRSZXF1ZXN0Eg4KBlVzZXJJZBgBIAEoDSInChVTdG9wVXNlclJlY29y",
          "ZFJlcXVlc3QSDgoGVXNlcklkGAEgASgNIi4KGFN0YXJ0Vmlld2VyUmVjb3Jk",
          "UmVxdWVzdBISCgpJbnN0YW5jZUlkGAEgASgJIi0KF1N0b3BWaWV3ZXJSZWNv",
          "cmRSZXF1ZXN0EhIKCkluc3RhbmNlSWQYASABKAki6QEKGkNoYW5nZVZpZXdl",
          "ckNoYW5uZWxSZXF1ZXN0EhIKCkluc3RhbmNlSWQYASABKAkSLwoHQ2hhbm5l",
          "bBgCIAEoDjIeLmFic3Byb3RvLmNvbW1vbi5WaWV3ZXJDaGFubmVsEkMKBEFy",
          "Z3MYAyADKAsyNS5hYnNwcm90by5jb21tb24uQ2hhbmdlVmlld2VyQ2hhbm5l",
          "bFJlcXVlc3QuQXJnc0VudHJ5GkEKCUFyZ3NFbnRyeRILCgNrZXkYASABKAkS",
          "IwoFdmFsdWUYAiABKAsyFC5nb29nbGUucHJvdG9idWYuQW55OgI4ASI5ChVD",
          "aGFuZ2VVc2VyTmFtZVJlcXVlc3QSDgoGVXNlcklkGAEgASgNEhAKCFVzZXJO",
          "YW1lGAIgASgJIhAKDkdlbmVyaWNSZXF1ZXN0InEKElJvb21TdGF0dXNSZXNw",
          "b25zZRIwCgZyZXN1bHQYASABKAsyIC5hYnNwcm90by5jb21tb24uR2VuZXJp",
          "Y1Jlc3BvbnNlEikKBGRhdGEYAiABKAsyGy5hYnNwcm90by5jb21tb24uUm9v",
          "bVN0YXR1cyJxChJVc2VyU3RhdHVzUmVzcG9uc2USMAoGcmVzdWx0GAEgASgL",
          "MiAuYWJzcHJvdG8uY29tbW9uLkdlbmVyaWNSZXNwb25zZRIpCgRkYXRhGAIg",
          "ASgLMhsuYWJzcHJvdG8uY29tbW9uLlVzZXJTdGF0dXMidgoWVXNlclJvb21T",
          "dGF0dXNSZXNwb25zZRIwCgZyZXN1bHQYASABKAsyIC5hYnNwcm90by5jb21t",
          "b24uR2VuZXJpY1Jlc3BvbnNlEioKBVVzZXJzGAIgAygLMhsuYWJzcHJvdG8u",
          "Y29tbW9uLlVzZXJTdGF0dXMiTwoPR2VuZXJpY1Jlc3BvbnNlEicKBnJlc3Vs",
          "dBgBIAEoDjIXLmFic3Byb3RvLmNvbW1vbi5SZXN1bHQSEwoLRGVzY3JpcHRp",
          "b24YAiABKAkqKAoGUmVzdWx0EgcKA0FDSxAAEggKBE5BQ0sQARILCgdUSU1F",
          "T1VUEAIqNgoMUGxhdGZvcm1UeXBlEhcKE0hvbG9ncmFwaGljUmVtb3RpbmcQ",
          "ABINCglIb2xvTGVuczIQASpECgtTY2VuZVZpZXdlchISCg5TcG91dFNwZWN0",
          "YXRvchAAEg4KClNwb3V0T3J0aG8QARIRCg1TcG91dEZsb2F0aW5nEAIqTAoN",
          "Vmlld2VyQ2hhbm5lbBIKCgZDdXN0b20QABIHCgNQT1YQARINCglTcGVjdGF0",
          "b3IQAhIJCgVPcnRobxADEgwKCEZsb2F0aW5nEAQyoAYKEFVuaXR5Um9vbVNl",
          "cnZpY2USUAoMTGF1bmNoVmlld2VyEh4uYWJzcHJvdG8uY29tbW9uLkxhdW5j",
          "aFJlcXVlc3QaIC5hYnNwcm90by5jb21tb24uR2VuZXJpY1Jlc3BvbnNlElQK",
          "DlNodXRkb3duVmlld2VyEiAuYWJzcHJvdG8uY29tbW9uLlNodXRkb3duUmVx",
          "dWVzdBogLmFic3Byb3RvLmNvbW1vbi5HZW5lcmljUmVzcG9uc2USUAoJTG9h",
          "ZFNjZW5lEiEuYWJzcHJvdG8uY29tbW9uLkxvYWRTY2VuZVJlcXVlc3QaIC5h",
          "YnNwcm90by5jb21tb24uR2VuZXJpY1Jlc3BvbnNlElAKCVNhdmVTY2VuZRIh",
          "LmFic3Byb3RvLmNvbW1vbi5TYXZlU2NlbmVSZXF1ZXN0GiAuYWJzcHJvdG8u",
          "Y29tbW9uLkdlbmVyaWNSZXNwb25zZRJUCgtEZWxldGVTY2VuZRIjLmFic3By",
          "b3RvLmNvbW1vbi5EZWxldGVTY2VuZVJlcXVlc3QaIC5hYnNwcm90by5jb21t",
          "b24uR2VuZXJpY1Jlc3BvbnNlEloKDkRpc2Nvbm5lY3RVc2VyEiYuYWJzcHJv",
          "dG8uY29tbW9uLkRpc2Nvbm5lY3RVc2VyUmVxdWVzdBogLmFic3Byb3RvLmNv",
          "bW1vbi5HZW5lcmljUmVzcG9uc2USVQoNR2V0Um9vbVN0YXR1cxIfLmFic3By",
          "b3RvLmNvbW1vbi5HZW5lcmljUmVxdWVzdBojLmFic3Byb3RvLmNvbW1vbi5S",
          "b29tU3RhdHVzUmVzcG9uc2USWAoNR2V0VXNlclN0YXR1cxIiLmFic3Byb3Rv",
          "LmNvbW1vbi5Vc2VyU3RhdHVzUmVxdWVzdBojLmFic3Byb3RvLmNvbW1vbi5V",
          "c2VyU3RhdHVzUmVzcG9uc2USXQoRR2V0VXNlclJvb21TdGF0dXMSHy5hYnNw",
          "cm90by5jb21tb24uR2VuZXJpY1JlcXVlc3QaJy5hYnNwcm90by5jb21tb24u",
          "VXNlclJvb21TdGF0dXNSZXNwb25zZTKbAgoLVXNlclNlcnZpY2USWAoLU3Rh",
          "cnRSZWNvcmQSJy5hYnNwcm90by5jb21tb24uU3RhcnRVc2VyUmVjb3JkUmVx",
          "dWVzdBogLmFic3Byb3RvLmNvbW1vbi5HZW5lcmljUmVzcG9uc2USVgoKU3Rv",
          "cFJlY29yZBImLmFic3Byb3RvLmNvbW1vbi5TdG9wVXNlclJlY29yZFJlcXVl",
          "c3QaIC5hYnNwcm90by5jb21tb24uR2VuZXJpY1Jlc3BvbnNlEloKDkNoYW5n",
          "ZVVzZXJOYW1lEiYuYWJzcHJvdG8uY29tbW9uLkNoYW5nZVVzZXJOYW1lUmVx",
          "dWVzdBogLmFic3Byb3RvLmNvbW1vbi5HZW5lcmljUmVzcG9uc2UyzwEKD1Bs",
          "YXRmb3JtU2VydmljZRJcCg9SZXN0YXJ0UGxhdGZvcm0SJy5hYnNwcm90by5j",
          "b21tb24uUmVzdGFydFBsYXRmb3JtUmVxdWVzdBogLmFic3Byb3RvLmNvbW1v",
          "bi5HZW5lcmljUmVzcG9uc2USXgoQU2h1dGRvd25QbGF0Zm9ybRIoLmFic3By",
          "b3RvLmNvbW1vbi5TaHV0ZG93blBsYXRmb3JtUmVxdWVzdBogLmFic3Byb3Rv",
          "LmNvbW1vbi5HZW5lcmljUmVzcG9uc2UypQIKDVZpZXdlclNlcnZpY2USXgoN",
          "Q2hhbmdlQ2hhbm5lbBIrLmFic3Byb3RvLmNvbW1vbi5DaGFuZ2VWaWV3ZXJD",
          "aGFubmVsUmVxdWVzdBogLmFic3Byb3RvLmNvbW1vbi5HZW5lcmljUmVzcG9u",
          "c2USWgoLU3RhcnRSZWNvcmQSKS5hYnNwcm90by5jb21tb24uU3RhcnRWaWV3",
          "ZXJSZWNvcmRSZXF1ZXN0GiAuYWJzcHJvdG8uY29tbW9uLkdlbmVyaWNSZXNw",
          "b25zZRJYCgpTdG9wUmVjb3JkEiguYWJzcHJvdG8uY29tbW9uLlN0b3BWaWV3",
          "ZXJSZWNvcmRSZXF1ZXN0GiAuYWJzcHJvdG8uY29tbW9uLkdlbmVyaWNSZXNw",
          "b25zZUIUqgIRTGF1bmNoZXIuUHJvdG9jb2xiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes, resolves imports and cross-links the descriptors. The
      // dependency array must list the imported files in the same order as the serialized
      // descriptor records them, here Timestamp then Any. The enum array is matched positionally
      // to the file's top-level enums, and likewise each message entry to its top-level message.
      // Each entry supplies the C# type, its Parser and property names paired by position with
      // fields. For example, UserStatus's "Timestamp" binds its first field. GenericRequest passes
      // null names because it has no fields. The single null nested entry for LaunchRequest and
      // ChangeViewerChannelRequest stands for the Args map's entry type, which has no C# class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new global::System.Type[] {typeof(global::Launcher.Protocol.Result), typeof(global::Launcher.Protocol.PlatformType), typeof(global::Launcher.Protocol.SceneViewer), typeof(global::Launcher.Protocol.ViewerChannel), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.UserStatus), global::Launcher.Protocol.UserStatus.Parser, new[]{ "Timestamp", "UserId", "Platform", "UserName", "UserIsSpectator" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.PlatformStatus), global::Launcher.Protocol.PlatformStatus.Parser, new[]{ "Type", "IP", "RSSIPercentage", "BatteryPercentage", "IsCharging", "IsRecording" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.RoomStatus), global::Launcher.Protocol.RoomStatus.Parser, new[]{ "Timestamp", "RoomId", "RoomName", "TimeActiveSec", "SceneName", "ConnectedUsers", "HasInternet", "HasGeoServer" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.ViewerStatus), global::Launcher.Protocol.ViewerStatus.Parser, new[]{ "Timestamp", "ChannelType", "IsRecording" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.LaunchRequest), global::Launcher.Protocol.LaunchRequest.Parser, new[]{ "UserId", "ViewerType", "Args" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.UserStatusRequest), global::Launcher.Protocol.UserStatusRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.ShutdownRequest), global::Launcher.Protocol.ShutdownRequest.Parser, new[]{ "UserId", "ViewerType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.LoadSceneRequest), global::Launcher.Protocol.LoadSceneRequest.Parser, new[]{ "SaveName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.SaveSceneRequest), global::Launcher.Protocol.SaveSceneRequest.Parser, new[]{ "SaveName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.DeleteSceneRequest), global::Launcher.Protocol.DeleteSceneRequest.Parser, new[]{ "SaveName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StartSpectatorRequest), global::Launcher.Protocol.StartSpectatorRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StopSpectatorRequest), global::Launcher.Protocol.StopSpectatorRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.RestartPlatformRequest), global::Launcher.Protocol.RestartPlatformRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.ShutdownPlatformRequest), global::Launcher.Protocol.ShutdownPlatformRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.DisconnectUserRequest), global::Launcher.Protocol.DisconnectUserRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StartUserRecordRequest), global::Launcher.Protocol.StartUserRecordRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StopUserRecordRequest), global::Launcher.Protocol.StopUserRecordRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StartViewerRecordRequest), global::Launcher.Protocol.StartViewerRecordRequest.Parser, new[]{ "InstanceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.StopViewerRecordRequest), global::Launcher.Protocol.StopViewerRecordRequest.Parser, new[]{ "InstanceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.ChangeViewerChannelRequest), global::Launcher.Protocol.ChangeViewerChannelRequest.Parser, new[]{ "InstanceId", "Channel", "Args" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.ChangeUserNameRequest), global::Launcher.Protocol.ChangeUserNameRequest.Parser, new[]{ "UserId", "UserName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.GenericRequest), global::Launcher.Protocol.GenericRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.RoomStatusResponse), global::Launcher.Protocol.RoomStatusResponse.Parser, new[]{ "Result", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.UserStatusResponse), global::Launcher.Protocol.UserStatusResponse.Parser, new[]{ "Result", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.UserRoomStatusResponse), global::Launcher.Protocol.UserRoomStatusResponse.Parser, new[]{ "Result", "Users" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Launcher.Protocol.GenericResponse), global::Launcher.Protocol.GenericResponse.Parser, new[]{ "Result", "Description" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
