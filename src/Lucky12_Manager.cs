using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Board of Lucky 12 one and two (scenes 12LuckyCards and 12LuckyCards_New); the requests follow the active scene.
/// </summary>
public class Lucky12_Manager : Game_Manager
{
    public static Lucky12_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_GAME_INFO(true);
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_CLOSE_GAME();
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_CLOSE_GAME();
    }
}
