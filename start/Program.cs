// The start of the terminal: logs in against the server and runs the game in real time, reading
// one user action a line from standard input (see Host.Do).
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        var options = Options.Parse(args);
        options.PrefsFile ??= System.IO.Path.Combine(options.DataFolder ?? UnityEngine.Application.dataPath, "PlayerPrefs.json");
        var host = new Host(options);
        var clock = Stopwatch.StartNew();
        double last = 0;
        // Every frame, also those a typed action runs, advances game time by the real time since the one before.
        host.FrameDelta = () =>
        {
            double now = clock.Elapsed.TotalSeconds;
            float dt = (float)(now - last);
            last = now;
            return dt;
        };
        void RealFrame()
        {
            host.Frame();
            Thread.Sleep(TimeSpan.FromSeconds(Host.FrameTime));
        }
        host.Wait = seconds =>
        {
            var until = clock.Elapsed.TotalSeconds + seconds;
            while (clock.Elapsed.TotalSeconds < until) RealFrame();
        };
        host.Start();

        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        while (!lines.IsCompleted)
        {
            while (lines.TryTake(out var line))
            {
                if (line.Trim() == "quit") return 0;
                try { Console.Write(host.Do(line)); }
                catch (ArgumentException e) { Console.WriteLine(e.Message); }
            }
            RealFrame();
        }
        return 0;
    }
}
