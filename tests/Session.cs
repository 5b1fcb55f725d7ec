// Test helper: a game-server stand-in on loopback with a test's script, and the start's host run
// in game time (frames without sleeping; real time passes only while waiting for the socket).
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session : IDisposable
{
    public readonly StandInServer Server;
    public readonly Host Host;
    public readonly string PrintFolder = Directory.CreateTempSubdirectory("prints").FullName;

    /// <summary>A script is a file name under tests/Scripts or the script's JSON text.</summary>
    public Session(string script, string scene = null, bool print = false, bool last10 = false, bool login = true)
    {
        Runtime.Reset();
        SmartDLL.SmartPrinter.Folder = PrintFolder;
        int port = FreePort();
        string json = script.TrimStart().StartsWith("{") ? script : File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Scripts", script));
        Server = StandInServer.FromText(port, json);
        Server.Log = null;
        Server.Start();
        Host = new Host(new Options { Port = port, User = "demo", Password = "pw", Scene = scene, Print = print, Last10SecBet = last10 });
        Host.Wait = Frames;
        Host.Start();
        if (scene != null) Assert.True(WaitFor(() => Scene == scene), "scene " + scene + " did not load");
    }

    /// <summary>A script of tests/Scripts with its timed pushes taken out: the test sends the round itself.</summary>
    public static string WithoutPushes(string file)
    {
        var script = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Scripts", file))).AsObject();
        foreach (var entry in script) entry.Value.AsObject().Remove("pushes");
        return script.ToJsonString();
    }

    public string Scene => SceneManager.GetActiveScene().name;

    /// <summary>Runs frames for the given game time, without sleeping.</summary>
    public void Frames(float seconds)
    {
        for (float t = 0; t < seconds - 1e-4f; t += Host.FrameTime) Host.Frame();
    }

    /// <summary>Runs frames until the condition holds, giving the socket real time.</summary>
    public bool WaitFor(Func<bool> condition, double seconds = 10)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < until)
        {
            Host.Frame();
            if (condition()) return true;
            Thread.Sleep(2);
        }
        return false;
    }

    /// <summary>The messages the client sent with that event name, parsed.</summary>
    public List<JSONObject> Sent(string en) =>
        Server.Received.Select(m => new JSONObject(m)).Where(m => m.GetField("en").str == en).ToList();

    public JSONObject WaitForSent(string en, int count = 1)
    {
        Assert.True(WaitFor(() => Sent(en).Count >= count), en + " was not sent");
        return Sent(en)[count - 1];
    }

    public void Push(string json) => Server.Push(json);

    /// <summary>Pushes the event with that data object.</summary>
    public void Push(string en, string data) => Server.Push("{\"en\":\"" + en + "\",\"data\":" + data + "}");

    public string Text(string name) => Host.Target(name).GetComponent<UnityEngine.UI.Text>().text;

    public string[] Prints() => Directory.GetFiles(PrintFolder).OrderBy(f => f).Select(File.ReadAllText).ToArray();

    public void Dispose()
    {
        Runtime.Reset();
        Server.Stop();
    }

    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }
}

/// <summary>The test's thread, where the frames run, in a device's culture until disposed.</summary>
public sealed class DeviceCulture : IDisposable
{
    readonly System.Globalization.CultureInfo before = System.Globalization.CultureInfo.CurrentCulture;
    public DeviceCulture(string name) => System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo(name);
    public void Dispose() => System.Globalization.CultureInfo.CurrentCulture = before;
}
