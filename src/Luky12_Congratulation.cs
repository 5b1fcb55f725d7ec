using UnityEngine;

/// <summary>
/// Congratulation panel of Lucky 12.
/// </summary>
public class Luky12_Congratulation : Game_Congratulation
{
    public static Luky12_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
