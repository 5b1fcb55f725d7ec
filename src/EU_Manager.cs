using UnityEngine;

/// <summary>
/// Board of European roulette (scene European_Roullate, events ROULETTE_EUROPEAN_*).
/// </summary>
public class EU_Manager : Game_Manager
{
    public static EU_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_EUROPEAN_CLOSE_GAME();
    }
}
