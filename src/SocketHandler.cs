/*
 * Run, on a worker task, connects and then sends queued strings in the order they were added.
 * Receive, on a second task, joins frames into whole messages and queues them. Update, on the main
 * thread, drains that queue and raises OnSocketResponse for each message. One shared cancellation
 * token ends both loops. When Run finishes or fails, its finally block aborts the socket.
 */
using System;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Holds the one WebSocket to the game server at Casino_Config's address. Each message is one JSON
/// object in one text frame. Received messages are raised through OnSocketResponse on the frame
/// loop, never on the socket's thread; a heartbeat "hb" goes out now and then.
/// </summary>
public class SocketHandler : MonoBehaviour
{
    public static SocketHandler Inst;
    public static event Action<JSONObject> OnSocketResponse;

    public float HeartBeatTime = 5f;
    /// <summary>
    /// Cleared each time a heartbeat goes out.
    /// </summary>
    internal bool isPongReceived;

    private SocketState state = SocketState.Connecting;
    private ClientWebSocket socket;
    private readonly CancellationTokenSource cancel = new CancellationTokenSource();
    /// <summary>
    /// A blocking queue, so Run's Take waits for work. Messages added before the connection opens
    /// are sent afterwards, in the order they were added.
    /// </summary>
    private readonly BlockingCollection<string> outgoing = new BlockingCollection<string>();
    /// <summary>
    /// Written by the Receive task and read by Update, hence a thread-safe queue.
    /// </summary>
    private readonly ConcurrentQueue<string> incoming = new ConcurrentQueue<string>();

    /// <summary>Set from the server's answers; Close closes the socket.</summary>
    internal SocketState _socketState
    {
        get { return state; }
        set
        {
            state = value;
            // Close cancels the shared token. This ends the pending Take, SendAsync or
            // ReceiveAsync with OperationCanceledException, and later SendData calls are dropped.
            if (value == SocketState.Close)
            {
                cancel.Cancel();
            }
        }
    }

    void Awake()
    {
        Inst = this;
        socket = new ClientWebSocket();
        // The connection and send loop run off the main thread so they never stall a frame. The
        // first heartbeat goes out after HeartBeatTime seconds, then one every HeartBeatTime
        // seconds.
        Task.Run(() => Run(Casino_Config.Inst.ServerUrl));
        InvokeRepeating(nameof(SEND_HEART_BEAT), HeartBeatTime, HeartBeatTime);
    }

    public void SendData(JSONObject data)
    {
        Debug.Log("send-----" + data);
        // After Close, data is dropped silently rather than queued.
        if (state != SocketState.Close)
        {
            outgoing.Add(data.ToString());
        }
    }

    void SEND_HEART_BEAT()
    {
        isPongReceived = false;
        JSONObject obj = new JSONObject();
        obj.AddField("en", "hb");
        SendData(obj);
    }

    void Update()
    {
        // Drains every message that arrived since the last frame, in arrival order, so handlers
        // can safely use the Unity API.
        while (incoming.TryDequeue(out string message))
        {
            OnSocketResponse?.Invoke(new JSONObject(message));
        }
    }

    void OnDestroy()
    {
        // Cancelling stops both background loops when this object is destroyed.
        cancel.Cancel();
    }

    async Task Run(string url)
    {
        try
        {
            await socket.ConnectAsync(new Uri(url), cancel.Token);
            // Receiving runs alongside the send loop. The task is discarded, and its errors are
            // logged inside Receive.
            _ = Task.Run(Receive);
            while (!cancel.IsCancellationRequested)
            {
                // Take blocks until a message is added or the token is cancelled, which throws
                // OperationCanceledException.
                string message = outgoing.Take(cancel.Token);
                // endOfMessage is true, so each JSON message goes out as exactly one text frame.
                await socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, cancel.Token);
            }
        }
        catch (Exception e) when (e is OperationCanceledException || e is WebSocketException)
        {
            Debug.Log("socket: " + e.Message);
        }
        finally
        {
            socket.Abort();
        }
    }

    async Task Receive()
    {
        // A message larger than 64 KiB arrives over several reads. For example, 100 KiB comes as
        // 64 KiB and then 36 KiB, gathered in text until EndOfMessage.
        var buffer = new byte[64 * 1024];
        var text = new System.IO.MemoryStream();
        try
        {
            while (!cancel.IsCancellationRequested)
            {
                WebSocketReceiveResult result = await socket.ReceiveAsync(buffer, cancel.Token);
                // A close frame from the server ends the receive loop.
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    break;
                }
                text.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                {
                    incoming.Enqueue(Encoding.UTF8.GetString(text.ToArray()));
                    // Resets the stream so the next message starts empty.
                    text.SetLength(0);
                }
            }
        }
        catch (Exception e) when (e is OperationCanceledException || e is WebSocketException)
        {
            Debug.Log("socket: " + e.Message);
        }
    }
}
