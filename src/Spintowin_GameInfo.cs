using UnityEngine;

/// <summary>
/// Info panel of Single Chance: its report. SocketEventReceiver lists SINGLE_CHANCE_GAME_HISTORY
/// on SpinToWin_Account and SINGLE_CHANCE_REPORT here, so the panel opens on the report.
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

    public override void OPEN_INFO_SCREEN()
    {
        GS.Inst.iTwin_Open(gameObject);
        CLICK_GAME_REPORT();
    }
}
