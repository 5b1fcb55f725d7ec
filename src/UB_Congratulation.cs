using UnityEngine;

/// <summary>
/// Congratulation panel of Andar Bahar.
/// </summary>
public class UB_Congratulation : Game_Congratulation
{
    public static UB_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
