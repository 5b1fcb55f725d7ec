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

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_ALL_CLAIM();
    }

    /// <summary>The all-claim has no reply case: the history asked again stops the loader.</summary>
    public override void CLICK_ALL_CLAIM()
    {
        base.CLICK_ALL_CLAIM();
        CLICK_GAME_HISTORY();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_CANCEL_BET();
    }
}
