using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Matka, as DC_GameInfo: opened over the board, which
/// takes no clicks while it is open; a picked history row's id is the g_id MATKA_CANCEL_BET sends.
/// </summary>
public class Matka_GameInfo : Game_Info
{
    public static Matka_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_REPORT(false, "", "");
    }

    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.MATKA_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_CANCEL_BET();
    }
}
