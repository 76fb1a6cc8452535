/*
 * Sends a status heartbeat over UDP once a second, from Awake until the component is destroyed.
 * Each beat packs the current channel and the recording flag into a ViewerStatus protobuf, frames
 * it with SelroroProtocol using PortNum and a running counter, and sends it from a thread-pool
 * task to the serialized address. Setup writes CurrentChannel, IsRecording and PortNum, so the
 * next beat carries whatever it set last.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cysharp.Threading.Tasks;
using Google.Protobuf;
using Launcher.Protocol;
using UnityEngine;

public class MirrorHeartbeat : MonoBehaviour
{
    [SerializeField] string outIp = "127.0.0.1";
    [SerializeField] int outPort = 9798;

    private UdpClient _udpOutClient;
    private IPEndPoint _endpoint;

    private CancellationTokenSource cts;
    
    private int counter;

    public ViewerChannel CurrentChannel { get; set; }

    public bool IsRecording { get; set; }

    public ushort PortNum { get; set; }
    
    void Awake()
    {
        cts = new CancellationTokenSource();
        IsRecording = false;
        CurrentChannel = ViewerChannel.Custom;

        SetupUDPSocket();
        ServerHeartbeat(cts.Token).Forget();
    }

    void OnDestroy()
    {
        cts.Cancel();
        _udpOutClient?.Dispose();
    }

    void SetupUDPSocket()
    {
        _endpoint = new IPEndPoint(IPAddress.Parse(outIp), outPort);
        _udpOutClient = new UdpClient();
        _udpOutClient.Client.SendTimeout = 5000;
    }

    private async UniTaskVoid ServerHeartbeat(CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            IMessage message = new ViewerStatus()
            {
                ChannelType = CurrentChannel,
                IsRecording = IsRecording
            };

            SendIMessage(message, token);
            // Cancelling the token in OnDestroy ends the delay and with it the loop; sends are not
            // awaited, so a slow send never holds back the next beat.
            await UniTask.Delay(1000, cancellationToken: token);
        }
    }

    private void SendIMessage(IMessage msg, CancellationToken token)
    {
        if (msg == null)
        {
            return;
        }

        try
        {
            UniTask.RunOnThreadPool(async () =>
            {
                try
                {
                    var body = msg.ToByteArray();
                    
                    // The message type's index within its proto file descriptor serves as the
                    // message id, and the counter advances by one for each framed message.
                    var bytes = SelroroProtocol.Build(new SelroroPacket(PortNum, counter, msg.Descriptor.Index, body));
                    counter++;
                    // A send still pending when OnDestroy disposes the client raises
                    // ObjectDisposedException, which is dropped below; other failures are only
                    // logged.
                    await _udpOutClient.SendAsync(bytes, bytes.Length, _endpoint);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (SocketException se)
                {
                    Debug.LogError(se);
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }
            }, false, token).Forget();
        }
        catch (OperationCanceledException)
        {
            // task was cancelled, ignore
        }
    }
}
