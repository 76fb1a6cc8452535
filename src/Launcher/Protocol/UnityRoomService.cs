#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Launcher.Protocol {
  /// <summary>
  /// Unity Room service protobuf file
  /// </summary>
  public static partial class UnityRoomService
  {
    /// <summary>
    /// Full service name sent on the wire with every call. The server must register the same name,
    /// so renaming it or its package breaks every call without a compile error.
    /// </summary>
    static readonly string __ServiceName = "selroro.common.UnityRoomService";

    /// <summary>
    /// Each marshaller pairs protobuf serialization with the message parser. Sending and parsing
    /// must use the same message type or the peer reads garbage or fails to parse.
    /// </summary>
    static readonly grpc::Marshaller<global::Launcher.Protocol.LaunchRequest> __Marshaller_selroro_common_LaunchRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.LaunchRequest.Parser.ParseFrom);
    /// <summary>
    /// One response marshaller is shared by every call that returns GenericResponse, so a change to
    /// that message affects launch, shutdown and all scene calls at once.
    /// </summary>
    static readonly grpc::Marshaller<global::Launcher.Protocol.GenericResponse> __Marshaller_selroro_common_GenericResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.GenericResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.ShutdownRequest> __Marshaller_selroro_common_ShutdownRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.ShutdownRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.LoadSceneRequest> __Marshaller_selroro_common_LoadSceneRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.LoadSceneRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.SaveSceneRequest> __Marshaller_selroro_common_SaveSceneRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.SaveSceneRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.DeleteSceneRequest> __Marshaller_selroro_common_DeleteSceneRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.DeleteSceneRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.DisconnectUserRequest> __Marshaller_selroro_common_DisconnectUserRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.DisconnectUserRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.GenericRequest> __Marshaller_selroro_common_GenericRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.GenericRequest.Parser.ParseFrom);
    /// <summary>
    /// Room and user-room status replies use different message types even though both take
    /// GenericRequest. Each method must keep its own reply marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Launcher.Protocol.RoomStatusResponse> __Marshaller_selroro_common_RoomStatusResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.RoomStatusResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.UserStatusRequest> __Marshaller_selroro_common_UserStatusRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.UserStatusRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.UserStatusResponse> __Marshaller_selroro_common_UserStatusResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.UserStatusResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Launcher.Protocol.UserRoomStatusResponse> __Marshaller_selroro_common_UserRoomStatusResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Launcher.Protocol.UserRoomStatusResponse.Parser.ParseFrom);

    /// <summary>
    /// The method string is joined with the service name to make the call path. It must match the
    /// server's method name exactly, including case.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.LaunchRequest, global::Launcher.Protocol.GenericResponse> __Method_LaunchViewer = new grpc::Method<global::Launcher.Protocol.LaunchRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LaunchViewer",
        __Marshaller_selroro_common_LaunchRequest,
        __Marshaller_selroro_common_GenericResponse);

    /// <summary>
    /// Unary call: one ShutdownRequest in and one GenericResponse out, with no streaming. A caller
    /// waiting for several replies would get only one.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.ShutdownRequest, global::Launcher.Protocol.GenericResponse> __Method_ShutdownViewer = new grpc::Method<global::Launcher.Protocol.ShutdownRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ShutdownViewer",
        __Marshaller_selroro_common_ShutdownRequest,
        __Marshaller_selroro_common_GenericResponse);

    /// <summary>
    /// Scene load, save and delete, user disconnect and the status queries are declared here but no
    /// client method below uses them. Calling them means going through CallInvoker with these
    /// descriptors.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.LoadSceneRequest, global::Launcher.Protocol.GenericResponse> __Method_LoadScene = new grpc::Method<global::Launcher.Protocol.LoadSceneRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LoadScene",
        __Marshaller_selroro_common_LoadSceneRequest,
        __Marshaller_selroro_common_GenericResponse);

    static readonly grpc::Method<global::Launcher.Protocol.SaveSceneRequest, global::Launcher.Protocol.GenericResponse> __Method_SaveScene = new grpc::Method<global::Launcher.Protocol.SaveSceneRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveScene",
        __Marshaller_selroro_common_SaveSceneRequest,
        __Marshaller_selroro_common_GenericResponse);

    static readonly grpc::Method<global::Launcher.Protocol.DeleteSceneRequest, global::Launcher.Protocol.GenericResponse> __Method_DeleteScene = new grpc::Method<global::Launcher.Protocol.DeleteSceneRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteScene",
        __Marshaller_selroro_common_DeleteSceneRequest,
        __Marshaller_selroro_common_GenericResponse);

    static readonly grpc::Method<global::Launcher.Protocol.DisconnectUserRequest, global::Launcher.Protocol.GenericResponse> __Method_DisconnectUser = new grpc::Method<global::Launcher.Protocol.DisconnectUserRequest, global::Launcher.Protocol.GenericResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DisconnectUser",
        __Marshaller_selroro_common_DisconnectUserRequest,
        __Marshaller_selroro_common_GenericResponse);

    /// <summary>
    /// GetRoomStatus and GetUserRoomStatus take the same request type and differ only in name and
    /// reply type, so passing the wrong descriptor still compiles.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.GenericRequest, global::Launcher.Protocol.RoomStatusResponse> __Method_GetRoomStatus = new grpc::Method<global::Launcher.Protocol.GenericRequest, global::Launcher.Protocol.RoomStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRoomStatus",
        __Marshaller_selroro_common_GenericRequest,
        __Marshaller_selroro_common_RoomStatusResponse);

    static readonly grpc::Method<global::Launcher.Protocol.UserStatusRequest, global::Launcher.Protocol.UserStatusResponse> __Method_GetUserStatus = new grpc::Method<global::Launcher.Protocol.UserStatusRequest, global::Launcher.Protocol.UserStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetUserStatus",
        __Marshaller_selroro_common_UserStatusRequest,
        __Marshaller_selroro_common_UserStatusResponse);

    /// <summary>
    /// Takes GenericRequest and returns UserRoomStatusResponse. This is a different reply from
    /// GetUserStatus, which takes a UserStatusRequest.
    /// </summary>
    static readonly grpc::Method<global::Launcher.Protocol.GenericRequest, global::Launcher.Protocol.UserRoomStatusResponse> __Method_GetUserRoomStatus = new grpc::Method<global::Launcher.Protocol.GenericRequest, global::Launcher.Protocol.UserRoomStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetUserRoomStatus",
        __Marshaller_selroro_common_GenericRequest,
        __Marshaller_selroro_common_UserRoomStatusResponse);

    /// <summary>Client for UnityRoomService</summary>
    public partial class UnityRoomServiceClient : grpc::ClientBase<UnityRoomServiceClient>
    {
      /// <summary>Creates a new client for UnityRoomService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public UnityRoomServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected UnityRoomServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected UnityRoomServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }
      /// <summary>The launch Unity application function on the cluster</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual grpc::AsyncUnaryCall<global::Launcher.Protocol.GenericResponse> LaunchViewerAsync(global::Launcher.Protocol.LaunchRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Combines headers, deadline and token into CallOptions. A null deadline means the call
        // has no time limit, so an unreachable server can leave it pending until it is cancelled.
        return LaunchViewerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>The launch Unity application function on the cluster</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual grpc::AsyncUnaryCall<global::Launcher.Protocol.GenericResponse> LaunchViewerAsync(global::Launcher.Protocol.LaunchRequest request, grpc::CallOptions options)
      {
        // Null host means the channel's own target is used. The returned call must be awaited or
        // disposed so the underlying call is released.
        return CallInvoker.AsyncUnaryCall(__Method_LaunchViewer, null, options, request);
      }
      /// <summary>The shutdown Unity application function on the cluster</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual grpc::AsyncUnaryCall<global::Launcher.Protocol.GenericResponse> ShutdownViewerAsync(global::Launcher.Protocol.ShutdownRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same wrapping as LaunchViewerAsync. Overriding only the CallOptions overload in a test
        // double also covers calls made through this one.
        return ShutdownViewerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>The shutdown Unity application function on the cluster</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual grpc::AsyncUnaryCall<global::Launcher.Protocol.GenericResponse> ShutdownViewerAsync(global::Launcher.Protocol.ShutdownRequest request, grpc::CallOptions options)
      {
        // Sends through the ShutdownViewer descriptor. Its reply is a GenericResponse, so callers
        // must check its content as well as transport errors.
        return CallInvoker.AsyncUnaryCall(__Method_ShutdownViewer, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override UnityRoomServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new UnityRoomServiceClient(configuration);
      }
    }
  }
}
#endregion
