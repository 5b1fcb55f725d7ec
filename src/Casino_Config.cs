using UnityEngine;

/// <summary>
/// Terminal settings: the game server's address and the characters trimmed off JSON values.
/// </summary>
public class Casino_Config : MonoBehaviour
{
    public static Casino_Config Inst;

    // JSON strings print with their quotes; every reader trims them off with these.
    public char[] trim_char_arry = { '"' };
    public string ServerUrl = "ws://127.0.0.1:8080/";

    void Awake()
    {
        Inst = this;
    }
}
