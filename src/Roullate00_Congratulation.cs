using UnityEngine;

/// <summary>
/// Congratulation panel of Roulette 00.
/// </summary>
public class Roullate00_Congratulation : Game_Congratulation
{
    public static Roullate00_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
