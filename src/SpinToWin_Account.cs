using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Single Chance's account screen.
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
}
