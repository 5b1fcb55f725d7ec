/*
 * Each override builds Roulette 00's ROULETTE_* socket request for one action of the shared
 * Game_Info panel: history, report, claiming one ticket, claiming all, and cancelling a bet.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Roulette 00.
/// </summary>
public class Roullate00_GameInfo_Manager : Game_Info
{
    /// <summary>
    /// Set in Awake, so Inst is null until this panel has awakened and then points to the latest
    /// instance.
    /// </summary>
    public static Roullate00_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_REPORT(false, "", "");
    }

    /// <summary>
    /// The ticket id is passed to the claim request as given, with no check here.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.ROULETTE_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_CANCEL_BET();
    }
}
