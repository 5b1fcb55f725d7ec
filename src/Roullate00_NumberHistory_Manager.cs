using UnityEngine;

/// <summary>
/// Last results of Roulette 00.
/// </summary>
public class Roullate00_NumberHistory_Manager : Game_History
{
    public static Roullate00_NumberHistory_Manager Inst;

    void Awake()
    {
        Inst = this;
    }
}
