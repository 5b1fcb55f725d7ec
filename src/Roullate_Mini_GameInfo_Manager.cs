/*
 * Each override builds Roulette 3D's request for one Game_Info action: history, report, one claim,
 * all claims and cancel, all from the ROULETTE_MINI_* builders.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Roulette 3D.
/// </summary>
public class Roullate_Mini_GameInfo_Manager : Game_Info
{
    /// <summary>
    /// Set in Awake, so Inst is null until this panel has awakened and then points to the latest
    /// instance.
    /// </summary>
    public static Roullate_Mini_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_REPORT(false, "", "");
    }

    /// <summary>
    /// This variant's single-ticket claim uses ROULETTE_MINI_CLAIM, and the id is passed unchanged.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.ROULETTE_MINI_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_CANCEL_BET();
    }
}
