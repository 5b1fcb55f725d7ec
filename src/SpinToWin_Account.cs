using UnityEngine;

/// <summary>
/// Single Chance's account screen: its ticket history (SINGLE_CHANCE_GAME_HISTORY lists here
/// while the cancel screen is closed), with the claim, all-claim and cancel of the selected row.
/// </summary>
public class SpinToWin_Account : Game_Info
{
    public static SpinToWin_Account Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_REPORT(false, "", "");
    }

    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CANCEL_BET();
    }
}
