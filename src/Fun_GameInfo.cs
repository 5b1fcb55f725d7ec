using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Info panel (ticket history and report) of Fun Target one, two and three; the requests follow the active scene.
/// </summary>
public class Fun_GameInfo : Game_Info
{
    public static Fun_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_GAME_HISTORY_TWO(false, "", "");
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_GAME_HISTORY_THREE(false, "", "");
        }
        return SocketEventManager.Inst.FUN_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_REPORT_TWO(false, "", "");
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_REPORT_THREE(false, "", "");
        }
        return SocketEventManager.Inst.FUN_REPORT(false, "", "");
    }
}
