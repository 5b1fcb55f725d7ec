using UnityEngine;

/// <summary>
/// Congratulation panel of Matka.
/// </summary>
public class Matka_Congratulation : Game_Congratulation
{
    public static Matka_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
