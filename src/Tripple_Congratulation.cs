using UnityEngine;

/// <summary>
/// Congratulation panel of Triple.
/// </summary>
public class Tripple_Congratulation : Game_Congratulation
{
    public static Tripple_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
