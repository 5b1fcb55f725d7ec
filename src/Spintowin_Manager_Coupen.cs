using UnityEngine;

/// <summary>
/// Board of Single Chance coupon (scene SpinToWin_Coupen, events SINGLE_CHANCE_TWO_*).
/// </summary>
public class Spintowin_Manager_Coupen : Game_Manager
{
    public static Spintowin_Manager_Coupen Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_GAME_INFO_Coupen(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CLOSE_GAME_Coupen();
    }
}
