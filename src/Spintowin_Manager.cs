using UnityEngine;

/// <summary>
/// Board of Single Chance (scene SpinToWin, events SINGLE_CHANCE_*).
/// </summary>
public class Spintowin_Manager : Game_Manager
{
    public static Spintowin_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_CLOSE_GAME();
    }
}
