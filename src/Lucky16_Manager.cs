/*
 * Supplies Game_Manager with the Lucky 16 game-info and close-game requests, which use the
 * LUCKY_CARD_* events.
 */
using UnityEngine;

/// <summary>
/// Board of Lucky 16 (scene 16LuckyCards, events LUCKY_CARD_*).
/// </summary>
public class Lucky16_Manager : Game_Manager
{
    public static Lucky16_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.LUCKY_CARD_CLOSE_GAME();
    }
}
