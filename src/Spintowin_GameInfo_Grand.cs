/*
 * Fills Game_Info's request hooks with Single Chance grand's SINGLE_CHANCE_THREE_* messages, so
 * the shared info panel asks for history and report and claims and cancels this game's tickets.
 * Awake publishes the instance as Inst.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Single Chance grand.
/// </summary>
public class Spintowin_GameInfo_Grand : Game_Info
{
    public static Spintowin_GameInfo_Grand Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        // The false and the two empty strings are passed as they are, and the report request gets
        // the same three.
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_REPORT(false, "", "");
    }

    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_CANCEL_BET();
    }
}
