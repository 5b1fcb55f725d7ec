using UnityEngine;

/// <summary>
/// Board of Single Chance grand (scene SpinToWin_Grand, events SINGLE_CHANCE_THREE_*).
/// </summary>
public class Spintowin_Manager_Grand : Game_Manager
{
    public static Spintowin_Manager_Grand Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.SINGLE_CHANCE_THREE_CLOSE_GAME();
    }
}
