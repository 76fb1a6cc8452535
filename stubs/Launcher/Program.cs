// Stand-in for the launcher, the host that starts viewers and commands them; it launches nothing.
//   serve <port>                          answers UnityRoomService's LaunchViewer and ShutdownViewer on 127.0.0.1
//   channel <host:port> <Channel> [uri]   calls a running viewer's ViewerService.ChangeChannel
//   record <host:port> start|stop         calls its StartRecord or StopRecord
// Its gRPC methods are built from the service and method names in UnityRoomService.cs and ViewerService.cs.
using System;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Launcher.Protocol;

public static class LauncherStandIn
{
    private const string RoomService = "selroro.common.UnityRoomService";
    private const string ViewerService = "selroro.common.ViewerService";

    public static int Main(string[] args)
    {
        try
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "serve" when args.Length == 2:
                    var server = Serve(int.Parse(args[1]));
                    Console.WriteLine($"UnityRoomService on 127.0.0.1:{args[1]}, Ctrl+C stops it");
                    var stop = new ManualResetEventSlim();
                    Console.CancelKeyPress += (sender, e) =>
                    {
                        e.Cancel = true;
                        stop.Set();
                    };
                    stop.Wait();
                    server.ShutdownAsync().Wait();
                    return 0;
                case "channel" when args.Length == 3 || args.Length == 4:
                    var request = new ChangeViewerChannelRequest { Channel = System.Enum.Parse<ViewerChannel>(args[2], true) };
                    if (args.Length == 4)
                    {
                        request.Args["uri"] = Any.Pack(new StringValue { Value = args[3] });
                    }
                    return Print(Call(args[1], "ChangeChannel", request));
                case "record" when args.Length == 3 && args[2] == "start":
                    return Print(Call(args[1], "StartRecord", new StartViewerRecordRequest()));
                case "record" when args.Length == 3 && args[2] == "stop":
                    return Print(Call(args[1], "StopRecord", new StopViewerRecordRequest()));
            }
        }
        catch (RpcException e)
        {
            Console.Error.WriteLine($"call failed: {e.Status}");
            return 1;
        }

        Console.Error.WriteLine("usage: serve <port> | channel <host:port> <Channel> [uri] | record <host:port> start|stop");
        return 2;
    }

    public static Server Serve(int port)
    {
        var server = new Server
        {
            Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) },
            Services =
            {
                ServerServiceDefinition.CreateBuilder()
                    .AddMethod(Method<LaunchRequest>(RoomService, "LaunchViewer"),
                        (request, context) => Reply($"Launch {request.ViewerType} for user {request.UserId}"))
                    .AddMethod(Method<ShutdownRequest>(RoomService, "ShutdownViewer"),
                        (request, context) => Reply($"Shutdown {request.ViewerType} for user {request.UserId}"))
                    .Build()
            }
        };
        server.Start();
        return server;
    }

    public static GenericResponse Call<TRequest>(string target, string method, TRequest request)
        where TRequest : class, IMessage<TRequest>, new()
    {
        var channel = new Channel(target, ChannelCredentials.Insecure);
        try
        {
            return new DefaultCallInvoker(channel).BlockingUnaryCall(Method<TRequest>(ViewerService, method), null,
                new CallOptions(deadline: DateTime.UtcNow.AddSeconds(5)), request);
        }
        finally
        {
            channel.ShutdownAsync().Wait();
        }
    }

    private static Task<GenericResponse> Reply(string description)
    {
        Console.WriteLine(description);
        return Task.FromResult(new GenericResponse { Result = Result.Ack, Description = description });
    }

    private static int Print(GenericResponse reply)
    {
        Console.WriteLine($"{reply.Result}: {reply.Description}");
        return 0;
    }

    private static Method<TRequest, GenericResponse> Method<TRequest>(string service, string name)
        where TRequest : class, IMessage<TRequest>, new()
    {
        var parser = new MessageParser<TRequest>(() => new TRequest());
        return new Method<TRequest, GenericResponse>(MethodType.Unary, service, name,
            Marshallers.Create(request => request.ToByteArray(), parser.ParseFrom),
            Marshallers.Create(reply => reply.ToByteArray(), GenericResponse.Parser.ParseFrom));
    }
}
