using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Roulette 0.
/// </summary>
public class Roullate_0_GameInfo_Manager : Game_Info
{
    public static Roullate_0_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_REPORT(false, "", "");
    }
}
