#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Launcher.Protocol {
  /// <summary>
  /// Viewer service protobuf file
  /// </summary>
  public static partial class ViewerService
  {
    /// <summary>
    /// Name the server registers under. Clients must use exactly this string or calls come back as
    /// unimplemented.
    /// </summary>
    static readonly string __ServiceName = "selroro.common.ViewerService";

    /// <summary>
    /// Channel-change request marshaller. The parser must match the type clients serialize or the
    /// handler receives an empty or broken message.
    /// </summary>
    static readonly grpc::Marshaller<global::Launcher.Protocol.ChangeViewerChannelRequest> __Marshaller_selroro_common_ChangeViewerChannelRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.ChangeViewerChannelRequest.Parser.ParseFrom);
    /// <summary>
    /// This field shares its name with the one in UnityRoomService, but each class keeps its own
    /// separate copy.
    /// </summary>
    static readonly grpc::Marshaller<global::Launcher.Protocol.GenericResponse> __Marshaller_selroro_common_GenericResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.GenericResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.StartViewerRecordRequest> __Marshaller_selroro_common_StartViewerRecordRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.StartViewerRecordRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.StopViewerRecordRequest> __Marshaller_selroro_common_StopViewerRecordRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.StopViewerRecordRequest.Parser.ParseFrom);

    /// <summary>
    /// The method name string routes incoming calls to ChangeChannel in BindService. Changing it
    /// breaks clients that still send the old name.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.ChangeViewerChannelRequest, global::Launcher.Protocol.GenericResponse> __Method_ChangeChannel = new grpc::Method<global::Launcher.Protocol.ChangeViewerChannelRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeChannel",
        __Marshaller_selroro_common_ChangeViewerChannelRequest,
        __Marshaller_selroro_common_GenericResponse);

    /// <summary>
    /// Start and stop recording use separate request types, so each needs its own marshaller and
    /// descriptor.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.StartViewerRecordRequest, global::Launcher.Protocol.GenericResponse> __Method_StartRecord = new grpc::Method<global::Launcher.Protocol.StartViewerRecordRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartRecord",
        __Marshaller_selroro_common_StartViewerRecordRequest,
        __Marshaller_selroro_common_GenericResponse);

    static readonly grpc::Method<global::Launcher.Protocol.StopViewerRecordRequest, global::Launcher.Protocol.GenericResponse> __Method_StopRecord = new grpc::Method<global::Launcher.Protocol.StopViewerRecordRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopRecord",
        __Marshaller_selroro_common_StopViewerRecordRequest,
        __Marshaller_selroro_common_GenericResponse);

    /// <summary>Base class for server-side implementations of ViewerService</summary>
    public abstract partial class ViewerServiceBase
    {
      /// <summary>The change cluster viewer channel function</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Launcher.Protocol.GenericResponse> ChangeChannel(global::Launcher.Protocol.ChangeViewerChannelRequest request, grpc::ServerCallContext context)
      {
        // Default for handlers a subclass does not override. Clients get Unimplemented status, not
        // an empty reply.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>The start viewer recording function on the cluster</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Launcher.Protocol.GenericResponse> StartRecord(global::Launcher.Protocol.StartViewerRecordRequest request, grpc::ServerCallContext context)
      {
        // Override this in the server implementation, otherwise start-record calls fail with
        // Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>The stop viewer recording function on the cluster</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Launcher.Protocol.GenericResponse> StopRecord(global::Launcher.Protocol.StopViewerRecordRequest request, grpc::ServerCallContext context)
      {
        // Same default as StartRecord. Overriding only one of the pair leaves recording able to
        // start but not stop, or the other way round.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ViewerServiceBase serviceImpl)
    {
      // Only methods added here are served. A handler that is overridden but not added still
      // returns Unimplemented to clients.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ChangeChannel, serviceImpl.ChangeChannel)
          .AddMethod(__Method_StartRecord, serviceImpl.StartRecord)
          .AddMethod(__Method_StopRecord, serviceImpl.StopRecord).Build();
    }
  }
}
#endregion
