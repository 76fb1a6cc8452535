// The start: plays the engine's part for the viewer's scene. It builds the GameObject that the scene holds,
// sets the serialized references, wakes the components, runs frames with the input read from standard input
// (one line a frame) and, at quit, ends the components.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using FfmpegUnity;
using Klak.Spout;
using RenderHeads.Media.AVProMovieCapture;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        var scene = new GameObject();
        scene.AddComponent<MirrorHeartbeat>();
        var matSwapper = scene.AddComponent<MatSwapper>();
        var receiver = scene.AddComponent<SpoutReceiver>();
        var capture = scene.AddComponent<CaptureBase>();
        var ffplayer = scene.AddComponent<FfplayCommand>();
        var player = scene.AddComponent<MediaPlayer>();
        var setup = scene.AddComponent<Setup>();

        Serialize(matSwapper, "target", new GameObject().AddComponent<Image>());
        Serialize(matSwapper, "spoutMat", new Material());
        Serialize(matSwapper, "avproMat", new Material());
        setup.matSwapper = matSwapper;
        setup.reciever = receiver;
        Serialize(setup, "capture", capture);
        Serialize(setup, "player", player);
        Serialize(setup, "ffplayer", ffplayer);

        var quit = false;
        Application.quitting += () => quit = true;
        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            quit = true;
        };

        SendToAll(scene, "Awake");

        var lines = new ConcurrentQueue<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Enqueue(line);
            }
        }) { IsBackground = true }.Start();

        while (!quit)
        {
            if (lines.TryDequeue(out var line))
            {
                SetInput(line);
            }

            var menuShown = setup.showGUI;
            SendToAll(scene, "OnGUI");
            if (setup.showGUI != menuShown)
            {
                Debug.Log(setup.showGUI ? "menu opened" : "menu closed");
            }

            SetInput(null);
            Thread.Sleep(Application.targetFrameRate > 0 ? 1000 / Application.targetFrameRate : 0);
        }

        SendToAll(scene, "OnApplicationQuit");
        SendToAll(scene, "OnDestroy");
        // AbsServer stops its gRPC server in the background; give it the time that a closing engine would.
        Thread.Sleep(500);
    }

    // An empty line is a key press, "right" a right click, "type <text>" types into the text field,
    // any other line clicks the button with that label; null clears the frame's input.
    private static void SetInput(string line)
    {
        var right = line == "right";
        Input.anyKeyDown = Input.anyKey = line == "" || right;
        Input.mouseButtons[1] = right;
        GUI.typedText = line != null && line.StartsWith("type ") ? line.Substring(5) : null;
        GUI.clickedButton = line != "" && !right && GUI.typedText == null ? line : null;
    }

    private static void Serialize(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
    }

    private static void SendToAll(GameObject gameObject, string message)
    {
        foreach (var component in gameObject.GetComponents<MonoBehaviour>())
        {
            component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
