/*
 * Checks what a viewer process does from its command line alone: the chosen view, its gRPC port
 * and its first heartbeat.
 */
using System.Threading.Tasks;
using Grpc.Core;
using Launcher.Protocol;
using Xunit;

public class StartTests
{
    [Fact]
    public async Task ViewArgumentSetsTitleServesGrpcAndSendsHeartbeat()
    {
        using var viewer = new ViewerProcess("-ar", "-port", "19921");

        viewer.WaitFor("window title: Spectator");
        viewer.WaitFor("Starting GRPC Server on port 19921");
        var channel = new Channel("127.0.0.1:19921", ChannelCredentials.Insecure);
        // Throws if the channel is not ready within 5 seconds, which fails the test.
        await channel.ConnectAsync(System.DateTime.UtcNow.AddSeconds(5));
        await channel.ShutdownAsync();
        var status = ViewerProcess.NextHeartbeat(19921);
        Assert.Equal(ViewerChannel.Spectator, status.ChannelType);
        Assert.False(status.IsRecording);
    }

    [Fact]
    public void PovPlaysStreamAndBadPortFallsBackToDefault()
    {
        // abc is not a number, so the viewer falls back to port 9891, which the last wait checks.
        using var viewer = new ViewerProcess("-pov", "rtsp://127.0.0.1:8554/cam", "-port", "abc");

        var played = viewer.WaitFor("ffplay ");
        Assert.EndsWith("-i rtsp://127.0.0.1:8554/cam", played);
        Assert.Contains("-fflags nobuffer", played);
        viewer.WaitFor("window title: LiveView 127.0.0.1");
        viewer.WaitFor("Starting GRPC Server on port 9891");
    }
}
