/*
 * Each override builds the Single Chance coupon request for one Game_Info action. These are the
 * *_Coupen variants of the SINGLE_CHANCE events, kept apart from the plain Single Chance panels.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Single Chance coupon.
/// </summary>
public class Spintowin_GameInfo_Coupen : Game_Info
{
    /// <summary>
    /// Set in Awake, so Inst is null until this panel has awakened and then points to the latest
    /// instance.
    /// </summary>
    public static Spintowin_GameInfo_Coupen Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_GAME_HISTORY_Coupen(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_REPORT_Coupen(false, "", "");
    }

    /// <summary>
    /// The ticket id goes into the coupon claim request unchanged.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CLAIM_Coupen(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_ALL_CLAIM_Coupen();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CANCEL_BET_Coupen();
    }
}
