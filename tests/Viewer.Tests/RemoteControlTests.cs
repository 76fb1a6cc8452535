/*
 * Each test starts a viewer process on its own port, sends ViewerService calls through
 * LauncherStandIn.Call, and checks the viewer's log, its heartbeat and, for recording, the files
 * in its home folder.
 */
using System.IO;
using Google.Protobuf.WellKnownTypes;
using Launcher.Protocol;
using Xunit;

public class RemoteControlTests
{
    [Fact]
    public void ChangeChannelSwitchesSourceTitleAndHeartbeat()
    {
        using var viewer = new ViewerProcess("-ar", "-port", "19941");
        // Calls are made only after this line, so the gRPC server is already listening when
        // LauncherStandIn.Call's 5-second deadline starts.
        viewer.WaitFor("Starting GRPC Server");

        var reply = LauncherStandIn.Call("127.0.0.1:19941", "ChangeChannel", new ChangeViewerChannelRequest { Channel = ViewerChannel.Ortho });

        Assert.Equal(Result.Ack, reply.Result);
        Assert.Equal("Got it!", reply.Description);
        viewer.WaitFor("Spout source: Ortho");
        viewer.WaitFor("window title: Ortho");
        Assert.Equal(ViewerChannel.Ortho, ViewerProcess.NextHeartbeat(19941).ChannelType);
    }

    [Fact]
    public void PovNeedsUriAndThenPlaysIt()
    {
        using var viewer = new ViewerProcess("-ar", "-port", "19942");
        viewer.WaitFor("Starting GRPC Server");

        LauncherStandIn.Call("127.0.0.1:19942", "ChangeChannel", new ChangeViewerChannelRequest { Channel = ViewerChannel.Pov });
        // A Pov request without a uri argument fails on the viewer, and the heartbeat still
        // reports the Spectator view that -ar started.
        viewer.WaitFor("Failed to complete LaunchRPC");
        Assert.Equal(ViewerChannel.Spectator, ViewerProcess.NextHeartbeat(19942).ChannelType);

        var request = new ChangeViewerChannelRequest { Channel = ViewerChannel.Pov };
        request.Args["uri"] = Any.Pack(new StringValue { Value = "rtsp://127.0.0.2:8554/cam" });
        LauncherStandIn.Call("127.0.0.1:19942", "ChangeChannel", request);
        Assert.EndsWith("-i rtsp://127.0.0.2:8554/cam", viewer.WaitFor("ffplay "));
        // The title takes the host of the uri, here 127.0.0.2.
        viewer.WaitFor("window title: LiveView 127.0.0.2");
        Assert.Equal(ViewerChannel.Pov, ViewerProcess.NextHeartbeat(19942).ChannelType);
    }

    [Fact]
    public void RecordWritesIntoRecordingFolderAndStops()
    {
        using var viewer = new ViewerProcess("-other", "Cam2", "-port", "19943");
        viewer.WaitFor("Starting GRPC Server");

        LauncherStandIn.Call("127.0.0.1:19943", "StartRecord", new StartViewerRecordRequest());
        viewer.WaitFor("window title: Cam2 ##RECORDING##");
        var file = Assert.Single(Directory.GetFiles(Path.Combine(viewer.Home, "Videos", "Recording")));
        // The name is the -other name Cam2 with the capture's timestamp appended, which the stub
        // writes as -yyyy-MM-dd-HH-mm-ss.
        Assert.Matches(@"Cam2-[\d-]+\.mp4$", file);
        Assert.True(ViewerProcess.NextHeartbeat(19943).IsRecording);

        LauncherStandIn.Call("127.0.0.1:19943", "StopRecord", new StopViewerRecordRequest());
        viewer.WaitFor("Capture stopped");
        viewer.WaitFor("window title: Cam2");
        Assert.False(ViewerProcess.NextHeartbeat(19943).IsRecording);

        // A second StopRecord while nothing records still sets the title Cam2 and adds no file.
        LauncherStandIn.Call("127.0.0.1:19943", "StopRecord", new StopViewerRecordRequest());
        viewer.WaitFor("window title: Cam2");
        Assert.Single(Directory.GetFiles(Path.Combine(viewer.Home, "Videos", "Recording")));
    }
}
