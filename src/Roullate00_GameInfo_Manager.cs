using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Roulette 00.
/// </summary>
public class Roullate00_GameInfo_Manager : Game_Info
{
    public static Roullate00_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_REPORT(false, "", "");
    }
}
