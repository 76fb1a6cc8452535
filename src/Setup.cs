/*
 * Configures the viewer at startup from command-line flags, then hosts an AbsServer so a remote
 * controller can switch channels and start or stop recording, copying each change into
 * MirrorHeartbeat. A view change points the Spout receiver at a named source, while POV plays a
 * stream URI through ffplay and swaps the Image material. Recording drives the capture component
 * into the folder from WindowsPlatformHooks and retitles the window through user32. An on-screen
 * GUI offers the same actions.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Cysharp.Threading.Tasks;
using Klak.Spout;
using Launcher.Protocol;
using RenderHeads.Media.AVProMovieCapture;
using RenderHeads.Media.AVProVideo;
using UnityEngine;

public class Setup : MonoBehaviour
{
    /// <summary>
    /// A Windows-only native call; it receives windowPtr, which stays IntPtr.Zero if the handle
    /// lookup in Awake throws.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetWindowText")]
    public static extern bool SetWindowText(IntPtr hwnd, String lpString);

    /// <summary>
    /// Matches four dot-separated groups of one to three digits; it checks only the digit count, so
    /// groups above 255 also match.
    /// </summary>
    private static readonly Regex _ipRegex = new Regex(@"\b(?:\d{1,3}\.){3}\d{1,3}\b", RegexOptions.Compiled);
    
    private string otherStream = "other stream";
    private string streamName = "";

    public bool showGUI;

    /// <summary>
    /// Set when input shows or hides the GUI, so a key or button that is still held cannot toggle
    /// it again; OnGUI clears it once nothing is held.
    /// </summary>
    private bool awaitReset;

    public SpoutReceiver reciever;

    /// <summary>
    /// True once a flag has selected a view; after that a key press no longer opens the GUI.
    /// </summary>
    private bool cmdLoaded;

    private AbsServer _grpcServer;
    public bool forceServer = true;
    public string defaultIp = "127.0.0.1";
    public int defaultPort = 9891;

    public MatSwapper matSwapper;

    [SerializeField]
    private CaptureBase capture;
    [SerializeField]
    private MediaPlayer player;
    [SerializeField]
    private FfmpegUnity.FfplayCommand ffplayer;
    
    private MirrorHeartbeat heartbeat;

    private IntPtr windowPtr;
    private String currentWindowName = "CameraMirror";
    
    public void Awake()
    {
        // On desktop Unity ignores targetFrameRate while vSyncCount is nonzero, so the 60 fps cap
        // depends on vSync being off.
        Application.targetFrameRate = 60;
        QualitySettings.vSyncCount = 0;

        try
        {
            windowPtr = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
        }
        catch
        {
        }

        heartbeat = GetComponent<MirrorHeartbeat>();

        if (Application.isPlaying)
        {
            LoadCMDArgs();
        }
    }

    private void LoadCMDArgs()
    {
        CommandLineArgsWrapper argsWrapper = new CommandLineArgsWrapper();
        // Address and port start from the inspector defaults and are overwritten as flags are met;
        // the server starts only after the loop, so -serverIp and -port apply in any position.
        var ip = defaultIp;
        var port = defaultPort;
        // Flags are handled in command-line order, so with several view flags each one runs and
        // the last decides the channel and title; '-ar -ortho' ends on Ortho.
        foreach (var arg in argsWrapper.AllArgs)
        {
            switch (arg)
            {
                case CommandLineArgsWrapper.Args.pov:
                    var uri = argsWrapper.GetArgValue(CommandLineArgsWrapper.Args.pov);
                    // ChangeViewType must come first: it re-enables Spout and stops ffplay, and
                    // SetToPOV then starts ffplay and disables Spout. A -pov flag without a value
                    // passes an empty URI.
                    ChangeViewType($"LiveView {uri}");
                    SetToPOV(uri);
                    heartbeat.CurrentChannel = ViewerChannel.Pov;
                    cmdLoaded = true;
                    break;
                case CommandLineArgsWrapper.Args.ar:
                    ChangeViewType("Spectator");
                    heartbeat.CurrentChannel = ViewerChannel.Spectator;
                    cmdLoaded = true;
                    break;
                case CommandLineArgsWrapper.Args.ortho:
                    ChangeViewType("Ortho");
                    heartbeat.CurrentChannel = ViewerChannel.Ortho;
                    cmdLoaded = true;
                    break;
                case CommandLineArgsWrapper.Args.mobile:
                    ChangeViewType("Floating");
                    heartbeat.CurrentChannel = ViewerChannel.Floating;
                    cmdLoaded = true;
                    break;
                case CommandLineArgsWrapper.Args.port:
                    var portStr = argsWrapper.GetArgValue(CommandLineArgsWrapper.Args.port);
                    int parsedPort;
                    // Non-numeric text keeps the default; the ushort cast keeps only the low 16
                    // bits, so 70000 becomes 4464 in the heartbeat.
                    if (int.TryParse(portStr, out parsedPort))
                    {
                        port = parsedPort;
                        heartbeat.PortNum = (ushort) port;
                    }
                    break;
                case CommandLineArgsWrapper.Args.serverIp:
                    ip = argsWrapper.GetArgValue(CommandLineArgsWrapper.Args.serverIp);
                    break;
                case CommandLineArgsWrapper.Args.other:
                    var otherWindowName = argsWrapper.GetArgValue(arg);
                    heartbeat.CurrentChannel = ViewerChannel.Custom;
                    SetWindowText(windowPtr, otherWindowName);
                    ChangeViewType(otherWindowName);
                    cmdLoaded = true;
                    break;
            }
        }

        // Assigned after the loop so the heartbeat carries the port even without a -port flag, for
        // example the default 9891.
        heartbeat.PortNum = (ushort) port;
        InitGRPC(ip, port);
    }

    private void InitGRPC(string addr, int port)
    {
        // Init must come before StartServer, because Init creates the underlying server.
        _grpcServer = gameObject.AddComponent<AbsServer>();

        _grpcServer.OnSelectChannel += OnSelectChannel;
        _grpcServer.OnStartRecord += OnStartRecord;
        _grpcServer.OnStopRecord += OnStopRecord;
        _grpcServer.Init(addr, port);
        _grpcServer.StartServer();
    }

    /// <summary>
    /// AbsServer calls these off the main thread after it has already replied Ack; each handler
    /// hops back to the main thread before touching capture, the receiver or the window.
    /// </summary>
    private void OnStopRecord(StopViewerRecordRequest request)
    {
        UniTask.RunOnThreadPool(async () =>
        {
            await UniTask.SwitchToMainThread();

            StopCapture();
        }).Forget();
    }

    private void OnStartRecord(StartViewerRecordRequest request)
    {
        UniTask.RunOnThreadPool(async () =>
        {
            await UniTask.SwitchToMainThread();

            StartCapture();
        }).Forget();
    }

    private void OnSelectChannel(ChangeViewerChannelRequest request)
    {
        UniTask.RunOnThreadPool(async () =>
        {
            await UniTask.SwitchToMainThread();

            try
            {
                var viewType = request.Channel;

                if (viewType == ViewerChannel.Pov)
                {
                    // A POV request must carry a 'uri' entry packed as StringValue; a missing key
                    // or another packed type throws, the catch logs it, and both view and channel
                    // stay unchanged.
                    var uri = request.Args["uri"].Unpack<Google.Protobuf.WellKnownTypes.StringValue>();

                    ChangeViewType($"LiveView {uri.Value}");
                    SetToPOV(uri.Value);
                }
                else
                {
                    // Other channels use the enum name as the Spout source, so Spectator gives
                    // "Spectator", the same name the ar flag and the GUI use.
                    ChangeViewType(viewType.ToString());
                }

                heartbeat.CurrentChannel = viewType;
            }
            catch (Exception e)
            {
                Debug.LogWarning("Failed to complete LaunchRPC: " + e);
            }
        }, true);
    }

    void StartCapture()
    {
        // Files go to an absolute folder with a timestamp appended and, when a source is set, the
        // source name as prefix.
        capture.OutputFolder = CaptureBase.OutputPath.Absolute;
        capture.OutputFolderPath = new WindowsPlatformHooks().GetRecordingDirectory();
        capture.AppendFilenameTimestamp = true;
        if (!String.IsNullOrEmpty(streamName))
        {
            capture.FilenamePrefix = streamName;
        }
        
        capture.StartCapture();
        heartbeat.IsRecording = true;
            
        SetWindowText(windowPtr, $"{currentWindowName} ##RECORDING##");
    }

    void StopCapture()
    {
        // Only an active capture is stopped, but the flag and title are reset either way, so a
        // stop while idle just resets state.
        if (capture.IsCapturing())
        {
            capture.StopCapture(false, false, false);
        }

        heartbeat.IsRecording = false;
        SetWindowText(windowPtr, currentWindowName);
    }

    /// <summary>
    /// Unity calls this once per GUI event, several times a frame; each button returns after
    /// acting.
    /// </summary>
    private void OnGUI()
    {
        if (showGUI)
        {
            if (GUI.Button(new Rect(400, 10, 100, 30), "POV View"))
            {
                ChangeViewType("POV");
                heartbeat.CurrentChannel = ViewerChannel.Pov;
                return;
            }
            else if (GUI.Button(new Rect(550, 10, 100, 30), "Spectator"))
            {
                ChangeViewType("Spectator");
                heartbeat.CurrentChannel = ViewerChannel.Spectator;
                return;
            }
            else if (GUI.Button(new Rect(700, 10, 100, 30), "Ortho"))
            {
                ChangeViewType("Ortho");
                heartbeat.CurrentChannel = ViewerChannel.Ortho;
                return;
            }
            else if (GUI.Button(new Rect(850, 10, 100, 30), "Mobile Cam View"))
            {
                ChangeViewType("Floating");
                heartbeat.CurrentChannel = ViewerChannel.Floating;
                return;
            }
            else if (GUI.Button(new Rect(1000, 10, 100, 30), capture.IsCapturing() ? "Stop" : "Record"))
            {
                capture.AppendFilenameTimestamp = true;
                if (!String.IsNullOrEmpty(streamName))
                {
                    capture.FilenamePrefix = streamName;
                }

                if (capture.IsCapturing())
                {
                    StopCapture();
                }
                else
                {
                    StartCapture();
                }
                return;
            }
            
            otherStream = GUI.TextField(new Rect(300, 60, 200, 30), otherStream, 25);
            if (GUI.Button(new Rect(550, 60, 100, 30), "Connect"))
            {
                ChangeViewType(otherStream);
                heartbeat.CurrentChannel = ViewerChannel.Custom;
                return;
            }
            else if (GUI.Button(new Rect(550, 110, 100, 30), "Quit"))
            {
                Application.Quit();
                return;
            }
        }


        // A right-click hides the GUI, and any key or mouse press shows it unless a flag chose a
        // view. The right-click that hides it also counts as anyKeyDown, but awaitReset is already
        // set, so the GUI stays closed until all input is released.
        if (!awaitReset && Input.GetMouseButton(1) && showGUI)
        {
            showGUI = false;
            awaitReset = true;
        }
        if (!cmdLoaded && !awaitReset && Input.anyKeyDown)
        {
            showGUI = true;
            awaitReset = true;
        }

        if (!Input.anyKey)
            awaitReset = false;
    }

    private void ChangeViewType(string sourceName)
    {
        // Every switch first returns to the Spout path, so POV callers must call SetToPOV
        // afterwards to undo this.
        matSwapper.SetSpoutMat();
        reciever.enabled = true;
        ffplayer.Stop();
        streamName = sourceName;
        reciever.sourceName = sourceName;
        awaitReset = false;
        showGUI = false;

        currentWindowName = sourceName;
        SetWindowText(windowPtr, sourceName);
    }

    private void SetToPOV(string uri)
    {
        Debug.Log($"Setting media URI to {uri}");
        ffplayer.InputPath = uri;
        ffplayer.Options =
            @"-fflags nobuffer -flags low_delay -framedrop -vcodec h264_cuvid -tune ull -preset p7";
        ffplayer.Play();
        matSwapper.SetAVPro();
        reciever.enabled = false;

        // The title shows only the first IP found, or just 'LiveView ' if none; currentWindowName
        // keeps the full 'LiveView <uri>', so toggling recording retitles with the whole URI.
        var match = _ipRegex.Match(uri);
        var windowName = "LiveView ";
        if (match.Success)
        {
            windowName += match.Value;
        }
        SetWindowText(windowPtr, windowName);
    }

    /// <summary>
    /// OnApplicationQuit also stops capture; the IsCapturing checks keep whichever runs second from
    /// stopping it again.
    /// </summary>
    public void OnDestroy()
    {
        if (capture != null && capture.IsCapturing())
        {
            capture.StopCapture(false, false, false);
        }

        _grpcServer?.StopServer();
    }

    void OnApplicationQuit()
    {
        if (capture != null && capture.IsCapturing())
        {
            Debug.Log("Saving capture on quit");
            capture.StopCapture(false, false, false);
        }
    }
}
