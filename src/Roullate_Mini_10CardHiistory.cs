using UnityEngine;

/// <summary>
/// Last results of Roulette 3D.
/// </summary>
public class Roullate_Mini_10CardHiistory : Game_History
{
    public static Roullate_Mini_10CardHiistory Inst;

    void Awake()
    {
        Inst = this;
    }
}
