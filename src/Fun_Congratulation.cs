using UnityEngine;

/// <summary>
/// Congratulation panel of Fun Target.
/// </summary>
public class Fun_Congratulation : Game_Congratulation
{
    public static Fun_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
