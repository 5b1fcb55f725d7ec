/*
 * Gives Game_Manager the Fun Target game-info and close-game requests for whichever of the three
 * scenes is active. It uses the same scene-name checks as Fun_GameInfo, so both classes must name
 * a new scene alike or the board and its info panel would talk to different games.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Board of Fun Target one, two and three (scenes FunTarget, FunTarget_New, FunTarget_Three); the requests follow the active scene.
/// </summary>
public class Fun_Manager : Game_Manager
{
    public static Fun_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        // FunTarget_New is Fun Target two and FunTarget_Three is three. Any other name, FunTarget
        // included, gets Fun Target one.
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_GAME_INFO_TWO(true);
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_GAME_INFO_THREE(true);
        }
        return SocketEventManager.Inst.FUN_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_CLOSE_GAME_TWO();
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_CLOSE_GAME_THREE();
        }
        return SocketEventManager.Inst.FUN_CLOSE_GAME();
    }
}
