/*
 * Runs three viewer components in-process on the engine stubs: AbsClient talks over gRPC to
 * LauncherStandIn.Serve on a fixed local port and is heard only through the static log callback,
 * while MatSwapper and EventToMat get fields by reflection and are called directly.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading.Tasks;
using Launcher.Protocol;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComponentTests
{
    [Fact]
    public async Task AbsClientLogsLauncherRepliesToLaunchAndShutdown()
    {
        var server = LauncherStandIn.Serve(19961);
        var replies = new BlockingCollection<string>();
        // Replies arrive on gRPC threads, so they reach the test through a blocking collection;
        // log lines not starting with Resp with are dropped.
        LogCallback log = (message, stackTrace, type) =>
        {
            if (message.StartsWith("Resp with"))
            {
                replies.Add(message);
            }
        };
        Application.logMessageReceived += log;
        var client = new GameObject().AddComponent<AbsClient>();
        try
        {
            client.Init("127.0.0.1", 19961);

            client.SendLaunchRequest(SceneViewer.SpoutOrtho, 7);
            Assert.True(replies.TryTake(out var launch, 10000));
            Assert.Equal("Resp with Ack, Launch SpoutOrtho for user 7", launch);

            client.SendShutdownRequest(SceneViewer.SpoutFloating, 8);
            Assert.True(replies.TryTake(out var shutdown, 10000));
            Assert.Equal("Resp with Ack, Shutdown SpoutFloating for user 8", shutdown);
        }
        finally
        {
            // The event is static, so the handler must be removed or it would keep collecting from
            // later tests.
            Application.logMessageReceived -= log;
            client.Shutdown();
            await server.ShutdownAsync();
        }
    }

    [Fact]
    public void MatSwapperSwapsMaterialsAndMarksThemDirty()
    {
        var image = new GameObject().AddComponent<Image>();
        var spoutMat = new Material();
        var avproMat = new Material();
        var swapper = new GameObject().AddComponent<MatSwapper>();
        Serialize(swapper, "target", image);
        Serialize(swapper, "spoutMat", spoutMat);
        Serialize(swapper, "avproMat", avproMat);

        swapper.SetAVPro();
        Assert.Same(avproMat, image.material);
        Assert.Equal(1, image.materialDirtyCount);

        swapper.SetSpoutMat();
        Assert.Same(spoutMat, image.material);

        swapper.OnAVEvent(null, MediaPlayerEvent.EventType.FirstFrameReady, ErrorCode.None);
        Assert.Equal(2, image.materialDirtyCount);
    }

    [Fact]
    public void EventToMatSetsTextureAndKeepsLastNonNull()
    {
        var first = new Texture();
        var second = new Texture();
        var eventToMat = new GameObject().AddComponent<EventToMat>();

        eventToMat.TextureUpdate(first);
        Assert.Same(first, eventToMat.tex);

        eventToMat.propertyName = "_MainTex";
        eventToMat.mat = new Material();
        eventToMat.TextureUpdate(second);
        Assert.Same(second, eventToMat.mat.GetTexture("_MainTex"));

        // A null texture is still written to the material but does not replace the last texture
        // kept in tex.
        eventToMat.TextureUpdate(null);
        Assert.Null(eventToMat.mat.GetTexture("_MainTex"));
        Assert.Same(second, eventToMat.tex);
    }

    /// <summary>
    /// GetField gives null for an unknown or public field name, so a misspelt name ends in a
    /// NullReferenceException at SetValue.
    /// </summary>
    private static void Serialize(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
    }
}
