using UnityEngine;

/// <summary>
/// Last results of Single Chance coupon.
/// </summary>
public class Spintowin_History_Coupen : Game_History
{
    public static Spintowin_History_Coupen Inst;

    void Awake()
    {
        Inst = this;
    }
}
