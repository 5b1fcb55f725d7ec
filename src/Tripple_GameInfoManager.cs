using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Triple.
/// </summary>
public class Tripple_GameInfoManager : Game_Info
{
    public static Tripple_GameInfoManager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_REPORT(false, "", "");
    }

    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.TRIPLE_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_CANCEL_BET();
    }
}
