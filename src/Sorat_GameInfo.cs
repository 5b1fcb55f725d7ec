using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Sorat.
/// </summary>
public class Sorat_GameInfo : Game_Info
{
    public static Sorat_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_REPORT(false, "", "");
    }
}
