/// <summary>
/// SocketHandler acts only on Close: it cancels the socket and drops further sends.
/// </summary>
public enum SocketState
{
    Connecting,
    Running,
    Close
}
