using UnityEngine;

/// <summary>
/// Congratulation panel of Single Chance coupon.
/// </summary>
public class Spintowin_Congratulation_Coupen : Game_Congratulation
{
    public static Spintowin_Congratulation_Coupen Inst;

    void Awake()
    {
        Inst = this;
    }
}
