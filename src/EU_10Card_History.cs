using UnityEngine;

/// <summary>
/// Last results of European roulette.
/// </summary>
public class EU_10Card_History : Game_History
{
    public static EU_10Card_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
