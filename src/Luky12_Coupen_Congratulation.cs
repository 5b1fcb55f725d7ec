using UnityEngine;

/// <summary>
/// Congratulation panel of Lucky 12 coupon.
/// </summary>
public class Luky12_Coupen_Congratulation : Game_Congratulation
{
    public static Luky12_Coupen_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }
}
