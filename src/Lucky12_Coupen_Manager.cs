using UnityEngine;

/// <summary>
/// Board of Lucky 12 coupon (scene 12LuckyCards_Coupen, events LUCKY_CARD_12_THREE_*).
/// </summary>
public class Lucky12_Coupen_Manager : Game_Manager
{
    public static Lucky12_Coupen_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_CLOSE_GAME();
    }
}
