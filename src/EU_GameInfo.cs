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
}
