using UnityEngine;

/// <summary>
/// Last results of Roulette 0.
/// </summary>
public class Roullate_0_10Card_History : Game_History
{
    public static Roullate_0_10Card_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
