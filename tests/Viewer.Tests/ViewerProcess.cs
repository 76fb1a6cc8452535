using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Launcher.Protocol;
using Xunit;

// The tests start the viewer as a user would: the start (ViewerHost) as a child process with its own
// arguments, under a temporary HOME; they listen on UDP 9798 one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal sealed class ViewerProcess : IDisposable
{
    private readonly Process process;
    private readonly List<string> output = new List<string>();
    private int next;

    public ViewerProcess(params string[] args)
    {
        Home = Directory.CreateTempSubdirectory("viewer").FullName;
        Directory.CreateDirectory(Path.Combine(Home, "Videos"));
        var info = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = Home
        };
        info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "ViewerHost.dll"));
        foreach (var arg in args)
        {
            info.ArgumentList.Add(arg);
        }

        info.Environment["HOME"] = Home;
        process = Process.Start(info);
        process.OutputDataReceived += (sender, e) =>
        {
            lock (output)
            {
                if (e.Data != null)
                {
                    output.Add(e.Data);
                }
            }
        };
        process.BeginOutputReadLine();
    }

    public string Home { get; }

    // One line of input, then a pause as a person would make.
    public void Send(string line)
    {
        process.StandardInput.WriteLine(line);
        Thread.Sleep(150);
    }

    // The next line of output after the last one found that contains the text.
    public string WaitFor(string text)
    {
        var deadline = DateTime.UtcNow.AddSeconds(20);
        while (DateTime.UtcNow < deadline)
        {
            lock (output)
            {
                for (; next < output.Count; next++)
                {
                    if (output[next].Contains(text))
                    {
                        return output[next++];
                    }
                }
            }

            Thread.Sleep(50);
        }

        lock (output)
        {
            throw new TimeoutException($"no \"{text}\" in:\n{string.Join("\n", output)}");
        }
    }

    public bool Printed(string text)
    {
        lock (output)
        {
            return output.Exists(line => line.Contains(text));
        }
    }

    public bool WaitForExit()
    {
        return process.WaitForExit(10000);
    }

    // The ViewerStatus of the next heartbeat frame that the viewer on this port sends to 127.0.0.1:9798.
    public static ViewerStatus NextHeartbeat(int port)
    {
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 9798));
        udp.Client.ReceiveTimeout = 5000;
        while (true)
        {
            IPEndPoint from = null;
            var frame = udp.Receive(ref from);
            var length = frame[12] | frame[13] << 8;
            Assert.Equal(0xA5, frame[0]);
            Assert.Equal(new byte[] { 1, 2 }, frame[(14 + length)..]);
            if (BitConverter.ToUInt64(frame, 1) == (ulong) port)
            {
                Assert.Equal(3, frame[9] | frame[10] << 8);
                return ViewerStatus.Parser.ParseFrom(frame, 14, length);
            }
        }
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            process.Kill();
        }

        process.WaitForExit();
        Directory.Delete(Home, true);
    }
}
