using UnityEngine;

/// <summary>
/// Congratulation panel of Lucky 16.
/// </summary>
public class Luky16_Congratulation : Game_Congratulation
{
    public static Luky16_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
