// One short example of AbsClient, as another scene uses it: asks the launcher's UnityRoomService to launch
// or shut down a viewer and waits for the reply that AbsClient logs.
//   launch|shutdown <SpoutSpectator|SpoutOrtho|SpoutFloating> <userId> [host] [port]
using System;
using System.Threading;
using Launcher.Protocol;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 3 || (args[0] != "launch" && args[0] != "shutdown"))
        {
            Console.Error.WriteLine("usage: launch|shutdown <SpoutSpectator|SpoutOrtho|SpoutFloating> <userId> [host] [port]");
            return 2;
        }

        var viewer = Enum.Parse<SceneViewer>(args[1], true);
        var userId = uint.Parse(args[2]);
        var replied = new ManualResetEventSlim();
        Application.logMessageReceived += (message, stackTrace, type) =>
        {
            if (message.StartsWith("Resp with"))
            {
                replied.Set();
            }
        };

        var client = new GameObject().AddComponent<AbsClient>();
        client.Init(args.Length > 3 ? args[3] : "localhost", args.Length > 4 ? int.Parse(args[4]) : 9891);
        if (args[0] == "launch")
        {
            client.SendLaunchRequest(viewer, userId);
        }
        else
        {
            client.SendShutdownRequest(viewer, userId);
        }

        var ok = replied.Wait(TimeSpan.FromSeconds(10));
        client.Shutdown();
        return ok ? 0 : 1;
    }
}
