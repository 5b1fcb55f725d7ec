using UnityEngine;

/// <summary>
/// Last results of Triple.
/// </summary>
public class Tripple_WinHistoryManager : Game_History
{
    public static Tripple_WinHistoryManager Inst;

    void Awake()
    {
        Inst = this;
    }
}
