/*
 * Hosts a gRPC server for ViewerService and turns its three calls (change channel, start record,
 * stop record) into invocations of public delegate fields that other components subscribe to. Init
 * must run before StartServer, because it creates the server, its single listening port and the
 * CamMirrorImpl binding. StopServer discards the server, so starting again needs a fresh Init. The
 * nested service keeps a reference back to this component and reads the delegate fields at call
 * time, so subscribers added after start still receive calls.
 */
using System;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Grpc.Core;
using Launcher.Protocol;
using UnityEngine;

public class AbsServer : MonoBehaviour
{
    public delegate void StartRecordRequestEvent(StartViewerRecordRequest request);

    public delegate void StopRecordRequestEvent(StopViewerRecordRequest request);

    public delegate void SelectChannelRequestEvent(ChangeViewerChannelRequest request);

    private Server _grpcServer;

    private string _address = "127.0.0.1";
    private int _port = 9891;

    private bool _isRunning;

    /// <summary>
    /// These are invoked on gRPC's request threads rather than Unity's main thread, so subscribers
    /// that touch Unity objects must marshal back themselves, as Setup does.
    /// </summary>
    public StartRecordRequestEvent OnStartRecord;
    public StopRecordRequestEvent OnStopRecord;
    public SelectChannelRequestEvent OnSelectChannel;

    void OnDestroy()
    {
        if (_grpcServer != null && _isRunning)
        {
            StopServer();
        }
    }

    public void Init(string addr, int port)
    {
        _address = addr;
        _port = port;
        _grpcServer = new Server
        {
            Ports =
            {
                new ServerPort(_address, _port, ServerCredentials.Insecure)
            }
        };
        _grpcServer.Services.Add(ViewerService.BindService(new CamMirrorImpl(this)));
    }

    public void StartServer()
    {
        if (_isRunning)
        {
            return;
        }

        // The flag is raised before Start so that StopServer, which returns early while the flag
        // is false, still tears down a server whose Start threw.
        _isRunning = true;

        try
        {
            _grpcServer.Start();
        }
        catch (Exception e)
        {
            Debug.LogError(e);
            StopServer();
            return;
        }

        Debug.Log($"Starting GRPC Server on port {_port}");
    }

    /// <summary>
    /// Returns to its caller at the first await; the server reference is only cleared after
    /// shutdown finishes.
    /// </summary>
    public async void StopServer()
    {
        if (!_isRunning)
        {
            return;
        }

        _isRunning = false;

        Task shutdownTask = _grpcServer.ShutdownAsync();
        Debug.Log("Starting shutdown of GRPC Server");
        await shutdownTask;
        if (shutdownTask.Status != TaskStatus.RanToCompletion)
        {
            // if the wait completes early, force the server to shutdown
            Debug.Log("Failed to shutdown GRPC server on exit, force quitting!");
            // Wait blocks until the kill completes, so the null assignment below never runs while
            // the kill is still in progress.
            _grpcServer.KillAsync().Wait();
        }

        _grpcServer = null;
        Debug.Log("GRPC Shutdown complete");
    }
    
    internal class CamMirrorImpl : ViewerService.ViewerServiceBase
    {
        private AbsServer _server;
        
        public CamMirrorImpl(AbsServer server)
        {
            _server = server;
        }

        public override Task<GenericResponse> ChangeChannel(ChangeViewerChannelRequest request, ServerCallContext context)
        {
            Debug.Log($"Got SelectChannelRequest for {request.Channel}");
            _server.OnSelectChannel?.Invoke(request);
            // The Ack only confirms that subscribers returned; work they queue for later, such as
            // Setup's hop to the main thread, has not run yet.
            return Task.FromResult(new GenericResponse() { Description = "Got it!", Result = Result.Ack });
        }

        public override Task<GenericResponse> StartRecord(StartViewerRecordRequest request, ServerCallContext context)
        {
            Debug.Log("Got StartRecordRequest");
            _server.OnStartRecord?.Invoke(request);
            return Task.FromResult(new GenericResponse() { Description = "Got it!", Result = Result.Ack });
        }

        public override Task<GenericResponse> StopRecord(StopViewerRecordRequest request, ServerCallContext context)
        {
            Debug.Log("Got StopRecordRequest");
            _server.OnStopRecord?.Invoke(request);
            return Task.FromResult(new GenericResponse() { Description = "Got it!", Result = Result.Ack });
        }
    }
}
