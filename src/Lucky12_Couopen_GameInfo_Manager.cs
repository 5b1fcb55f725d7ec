/*
 * Plugs the Lucky 12 coupon's LUCKY_CARD_12_THREE_* requests into the shared Game_Info panel.
 * Because every optional override returns a request, the claim, all-claim and cancel buttons each
 * send here instead of doing nothing.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Lucky 12 coupon.
/// </summary>
public class Lucky12_Couopen_GameInfo_Manager : Game_Info
{
    public static Lucky12_Couopen_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_REPORT(false, "", "");
    }

    /// <summary>
    /// ticketID is the ticket_id text of the last clicked history row, or empty before any click.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_12_THREE_CANCEL_BET();
    }
}
