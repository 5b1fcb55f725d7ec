using UnityEngine;

/// <summary>
/// Congratulation panel of Sorat.
/// </summary>
public class Sorat_Congratulation : Game_Congratulation
{
    public static Sorat_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
