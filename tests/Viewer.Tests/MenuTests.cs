/*
 * Drives a whole viewer process through its menu with one input line per frame, then checks its
 * printed log and the heartbeat it sends.
 */
using System.Threading;
using Launcher.Protocol;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenuSwitchesViewConnectsRecordsClosesAndQuits()
    {
        using var viewer = new ViewerProcess("-port", "19951");
        viewer.WaitFor("Starting GRPC Server");

        viewer.Send("");
        viewer.WaitFor("menu opened");
        viewer.Send("Mobile Cam View");
        viewer.WaitFor("window title: Floating");
        viewer.WaitFor("menu closed");
        // Choosing Mobile Cam View switches the channel reported in the heartbeat to Floating.
        Assert.Equal(ViewerChannel.Floating, ViewerProcess.NextHeartbeat(19951).ChannelType);

        viewer.Send("");
        viewer.Send("type Cam7");
        viewer.Send("Connect");
        viewer.WaitFor("window title: Cam7");

        viewer.Send("");
        viewer.Send("Record");
        viewer.WaitFor("Capture started");
        viewer.Send("Stop");
        viewer.WaitFor("Capture stopped");
        viewer.Send("right");
        viewer.WaitFor("menu closed");

        viewer.Send("");
        viewer.Send("Quit");
        viewer.WaitFor("GRPC Shutdown complete");
        Assert.True(viewer.WaitForExit());
    }

    [Fact]
    public void KeyDoesNotOpenMenuWhenStartedWithView()
    {
        using var viewer = new ViewerProcess("-ortho", "-port", "19952");
        viewer.WaitFor("Starting GRPC Server");

        viewer.Send("");
        // Nothing is printed when the key is ignored, so the test can only wait and then check
        // that menu opened never appeared.
        Thread.Sleep(500);

        Assert.False(viewer.Printed("menu opened"));
    }
}
