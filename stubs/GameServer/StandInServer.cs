// Stand-in for the game's server: a WebSocket server on 127.0.0.1 that records and prints what
// clients send and answers from a script file (replies and timed pushes). Not the real server.

using System.Collections.Concurrent;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer;

public class StandInServer : IDisposable
{
    static readonly JsonSerializerOptions Compact = new JsonSerializerOptions
    {
        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        WriteIndented = false,
    };
    static readonly JsonDocumentOptions Lenient = new JsonDocumentOptions
    {
        CommentHandling = JsonCommentHandling.Skip,
        AllowTrailingCommas = true,
    };

    sealed class Client
    {
        public WebSocket Socket;
        public readonly SemaphoreSlim SendLock = new SemaphoreSlim(1, 1);
    }

    readonly int port;
    readonly JsonObject script;
    readonly List<string> received = new List<string>();
    readonly Dictionary<string, int> replyCounts = new Dictionary<string, int>();
    readonly ConcurrentDictionary<Client, bool> clients = new ConcurrentDictionary<Client, bool>();
    readonly object logLock = new object();
    HttpListener listener;
    CancellationTokenSource cts;

    /// <summary>Where "&lt;- json" and "-&gt; json" lines go; null prints nothing.</summary>
    public TextWriter Log { get; set; } = Console.Out;
    public event Action<string> OnReceived;
    public int Port => port;
    public int ClientCount => clients.Count;

    public IReadOnlyList<string> Received
    {
        get { lock (received) return received.ToArray(); }
    }

    public StandInServer(int port, string scriptPath) : this(port, File.ReadAllText(scriptPath), true) { }

    StandInServer(int port, string json, bool _)
    {
        this.port = port;
        script = string.IsNullOrWhiteSpace(json) ? new JsonObject()
            : JsonNode.Parse(json, null, Lenient) as JsonObject
              ?? throw new ArgumentException("the script must be a JSON object keyed by event name");
    }

    public static StandInServer FromText(int port, string json) => new StandInServer(port, json, true);

    public void Start()
    {
        cts = new CancellationTokenSource();
        listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        _ = Task.Run(AcceptLoop);
    }

    public void Stop()
    {
        if (cts == null || cts.IsCancellationRequested) return;
        cts.Cancel();
        foreach (var c in clients.Keys) { try { c.Socket.Abort(); } catch { } }
        clients.Clear();
        try { listener.Close(); } catch { }
    }

    public void Dispose() => Stop();

    /// <summary>Sends a message to every connected client ("err": false and "msg": "" added if missing).</summary>
    public void Push(string json)
    {
        string text = Serialize(WithDefaults(JsonNode.Parse(json, null, Lenient)));
        var sends = clients.Keys.Select(c => SendAsync(c, text)).ToArray();
        Task.WaitAll(sends);
    }

    async Task AcceptLoop()
    {
        while (!cts.IsCancellationRequested)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); }
            catch { break; }
            _ = Task.Run(() => HandleContext(ctx));
        }
    }

    async Task HandleContext(HttpListenerContext ctx)
    {
        if (!ctx.Request.IsWebSocketRequest)
        {
            ctx.Response.StatusCode = 400;
            ctx.Response.Close();
            return;
        }
        var client = new Client();
        try
        {
            client.Socket = (await ctx.AcceptWebSocketAsync(null)).WebSocket;
            clients[client] = true;
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (!cts.IsCancellationRequested && client.Socket.State == WebSocketState.Open)
            {
                var r = await client.Socket.ReceiveAsync(new ArraySegment<byte>(buffer), cts.Token);
                if (r.MessageType == WebSocketMessageType.Close)
                {
                    await client.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                    break;
                }
                message.Write(buffer, 0, r.Count);
                if (!r.EndOfMessage) continue;
                string text = Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length);
                message.SetLength(0);
                await OnMessage(client, text);
            }
        }
        catch { } // client gone or server stopped
        finally
        {
            clients.TryRemove(client, out _);
            client.Socket?.Dispose();
        }
    }

    async Task OnMessage(Client client, string text)
    {
        lock (received) received.Add(text);
        Print("<- " + text);
        try { OnReceived?.Invoke(text); } catch { }

        JsonObject request;
        try { request = JsonNode.Parse(text) as JsonObject; } catch { return; }
        string en = request?["en"] is JsonValue v && v.TryGetValue(out string s) ? s : null;
        if (en == null || script[en] is not JsonObject entry) return;

        JsonObject reply = PickReply(en, entry["reply"]);
        if (reply != null) await SendAsync(client, Serialize(BuildReply(en, reply, request["data"])));
        if (entry["pushes"] is JsonArray pushes && pushes.Count > 0)
            _ = Task.Run(() => RunPushes(client, pushes));
    }

    JsonObject PickReply(string en, JsonNode node)
    {
        if (node is JsonObject one) return one;
        if (node is not JsonArray list || list.Count == 0) return null;
        int n;
        lock (replyCounts)
        {
            replyCounts.TryGetValue(en, out n);
            replyCounts[en] = n + 1;
        }
        return list[Math.Min(n, list.Count - 1)] as JsonObject;
    }

    static JsonObject BuildReply(string en, JsonObject reply, JsonNode requestData)
    {
        JsonNode data;
        if (!reply.ContainsKey("data"))
            data = requestData is JsonObject ? requestData.DeepClone() : new JsonObject();
        else
        {
            data = reply["data"]?.DeepClone();
            if (data is JsonObject d && requestData is JsonObject rd)
                foreach (var kv in rd)
                    if (!d.ContainsKey(kv.Key)) d[kv.Key] = kv.Value?.DeepClone();
        }
        var result = new JsonObject
        {
            ["en"] = reply.ContainsKey("en") ? reply["en"]?.DeepClone() : en,
            ["err"] = reply.ContainsKey("err") ? reply["err"]?.DeepClone() : false,
            ["msg"] = reply.ContainsKey("msg") ? reply["msg"]?.DeepClone() : "",
            ["data"] = data,
        };
        foreach (var kv in reply)
            if (!result.ContainsKey(kv.Key)) result[kv.Key] = kv.Value?.DeepClone();
        return result;
    }

    async Task RunPushes(Client client, JsonArray pushes)
    {
        foreach (var p in pushes)
        {
            if (p is not JsonObject push) continue;
            double after = push["after"] is JsonValue a && a.TryGetValue(out double d) ? d : 0;
            try
            {
                if (after > 0) await Task.Delay(TimeSpan.FromSeconds(after), cts.Token);
            }
            catch { return; }
            if (!clients.ContainsKey(client)) return;
            await SendAsync(client, Serialize(WithDefaults(push["msg"]?.DeepClone())));
        }
    }

    static JsonNode WithDefaults(JsonNode msg)
    {
        if (msg is JsonObject o)
        {
            if (!o.ContainsKey("err")) o["err"] = false;
            if (!o.ContainsKey("msg")) o["msg"] = "";
        }
        return msg;
    }

    async Task SendAsync(Client client, string text)
    {
        var bytes = Encoding.UTF8.GetBytes(text);
        await client.SendLock.WaitAsync();
        try
        {
            if (client.Socket.State != WebSocketState.Open) return;
            await client.Socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            Print("-> " + text);
        }
        catch { } // client gone
        finally { client.SendLock.Release(); }
    }

    static string Serialize(JsonNode node) => node == null ? "null" : node.ToJsonString(Compact);

    void Print(string line)
    {
        var log = Log;
        if (log == null) return;
        lock (logLock) { log.WriteLine(line); log.Flush(); }
    }
}
