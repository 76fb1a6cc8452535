/*
 * Wraps a gRPC client for UnityRoomService that asks the remote side to launch or shut down a
 * viewer for a user id and logs each reply. Init builds the channel and stub once, and later calls
 * are ignored until Shutdown clears the running flag. The send methods need Init to have run
 * first, because the client stub is null until BuildClient assigns it.
 */
using System;
using Cysharp.Threading.Tasks;
using Grpc.Core;
using Launcher.Protocol;
using UnityEngine;

public class AbsClient : MonoBehaviour
{
    private string _host = "localhost";
    private int _reqPort = 9891;

    private Channel _absChannel;
    private UnityRoomService.UnityRoomServiceClient _absClient;

    private bool _isRunning;

    public void Init(string host, int port)
    {
        if (_isRunning)
        {
            return;
        }

        _host = host;
        _reqPort = port;
        BuildClient();
    }

    private void BuildClient()
    {
        _absChannel = new Channel($"{_host}:{_reqPort}", ChannelCredentials.Insecure);
        _absClient = new UnityRoomService.UnityRoomServiceClient(_absChannel);
        _isRunning = true;
    }

    public void Shutdown()
    {
        // Blocks the calling thread until the channel has closed; afterwards Init may build a new
        // channel.
        _absChannel?.ShutdownAsync().Wait();
        _isRunning = false;
    }

    void OnDestroy()
    {
        Shutdown();
    }

    public async void SendLaunchRequest(SceneViewer appName, uint clientId)
    {
        var reply = await _absClient.LaunchViewerAsync(new LaunchRequest()
        {
            ViewerType = appName,
            UserId = clientId
        });
        
        Debug.Log($"Resp with {reply.Result}, {reply.Description}");
    }

    public async void SendShutdownRequest(SceneViewer appName, uint clientId)
    {
        var reply = await _absClient.ShutdownViewerAsync(new ShutdownRequest()
        {
            ViewerType = appName,
            UserId = clientId
        });
        
        Debug.Log($"Resp with {reply.Result}, {reply.Description}");
    }
}
