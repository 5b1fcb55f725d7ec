/*
 * Plugs the European roulette requests into the shared Game_Info panel. Opening the panel or
 * clicking history or report sends the first two. The claim, all-claim and cancel buttons send
 * something only because these overrides return a request instead of the base's null.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of European roulette.
/// </summary>
public class EU_GameInfo : Game_Info
{
    public static EU_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_REPORT(false, "", "");
    }

    /// <summary>
    /// ticketID is the first text of the last clicked history row with an _id, which is the
    /// ticket_id column, or empty if no row has been clicked yet.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_CANCEL_BET();
    }
}
