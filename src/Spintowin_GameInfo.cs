using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Single Chance.
/// </summary>
public class Spintowin_GameInfo : Game_Info
{
    public static Spintowin_GameInfo Inst;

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
