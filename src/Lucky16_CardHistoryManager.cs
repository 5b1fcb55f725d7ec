using UnityEngine;

/// <summary>
/// Last results of Lucky 16.
/// </summary>
public class Lucky16_CardHistoryManager : Game_History
{
    public static Lucky16_CardHistoryManager Inst;

    void Awake()
    {
        Inst = this;
    }
}
