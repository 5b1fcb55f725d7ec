/*
 * Each override builds Roulette 0's request for one Game_Info action. They use the ROULETTE0_*
 * events, so replies are told apart from the other roulette variants.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Roulette 0.
/// </summary>
public class Roullate_0_GameInfo_Manager : Game_Info
{
    /// <summary>
    /// Set in Awake, so Inst is null until this panel has awakened and then points to the latest
    /// instance.
    /// </summary>
    public static Roullate_0_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_REPORT(false, "", "");
    }

    /// <summary>
    /// The ticket id goes into the claim request unchanged.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.ROULETTE0_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_CANCEL_BET();
    }
}
