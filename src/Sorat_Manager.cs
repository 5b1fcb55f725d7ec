/*
 * Fits the shared Game_Manager board to Sorat by supplying its LUCKY_SORAT game-info and
 * close-game requests; Inst points at the awakened instance.
 */
using UnityEngine;

/// <summary>
/// Board of Sorat (scene Sorat, events LUCKY_SORAT_*).
/// </summary>
public class Sorat_Manager : Game_Manager
{
    public static Sorat_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_SORAT_CLOSE_GAME();
    }
}
