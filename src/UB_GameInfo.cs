/*
 * Points Game_Info's request hooks at the ANDAR_BAHAR_* messages. The shared info panel's history,
 * report, single claim, all-claim and cancel then talk to Andar Bahar. Awake publishes the
 * instance as Inst.
 */
using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Andar Bahar.
/// </summary>
public class UB_GameInfo : Game_Info
{
    public static UB_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_REPORT(false, "", "");
    }

    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        // The ticket id is passed through to the claim message unchanged.
        return SocketEventManager.Inst.ANDAR_BAHAR_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_CANCEL_BET();
    }
}
