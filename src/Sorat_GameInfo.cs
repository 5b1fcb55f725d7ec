/*
 * Each override builds Sorat's LUCKY_SORAT_* request for one Game_Info action: history, report,
 * claiming one ticket, claiming all, or cancelling.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Sorat.
/// </summary>
public class Sorat_GameInfo : Game_Info
{
    /// <summary>
    /// Set in Awake, so Inst is null until this panel has awakened and then points to the latest
    /// instance.
    /// </summary>
    public static Sorat_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_REPORT(false, "", "");
    }

    /// <summary>
    /// The ticket id goes into the claim request unchanged.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.LUCKY_SORAT_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_CANCEL_BET();
    }
}
