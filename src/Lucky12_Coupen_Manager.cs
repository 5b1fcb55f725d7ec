using UnityEngine;

/// <summary>
/// Board of Lucky 12 coupon (scene 12LuckyCards_Coupen, events LUCKY_CARD_12_THREE_*).
/// </summary>
public class Lucky12_Coupen_Manager : Game_Manager
{
    public static Lucky12_Coupen_Manager Inst;

    [SerializeField]
    Lucky12_Coupen_TimerHendler TimerHendler;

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

    /// <summary>The coupon's countdown is its own timer (ring and mm:ss); from 10 s it locks the board.</summary>
    protected override void START_COUNTDOWN(int seconds)
    {
        TimerHendler.StartTimerAnim(0, seconds, false);
    }
}
