/*
 * Plugs the Fun Target requests into the shared Game_Info panel, choosing one of three event sets
 * by the active scene's name. Each override reads the scene again at each call, so history,
 * report, claim, all-claim and cancel always go to the same game as the board that is showing. The
 * same two name checks are repeated in every method, so a new Fun Target scene needs a branch in
 * all five.
 */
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

    /// <summary>
    /// Ordered checks: the two named scenes go first, and every other scene name, FunTarget
    /// included, falls through to the plain Fun Target one request.
    /// </summary>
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

    /// <summary>
    /// The ticket id comes from Game_Info's last clicked history row. Only the event set changes
    /// with the scene; the id is passed through the same way for all three.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_CLAIM_TWO(ticketID);
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_CLAIM_THREE(ticketID);
        }
        return SocketEventManager.Inst.FUN_CLAIM(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_ALL_CLAIM_TWO();
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_ALL_CLAIM_THREE();
        }
        return SocketEventManager.Inst.FUN_ALL_CLAIM();
    }

    /// <summary>
    /// No ticket or id is passed here. The cancel request is built from the scene alone, so
    /// whatever it targets is fixed by SocketEventManager.
    /// </summary>
    protected override JSONObject CANCEL_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            return SocketEventManager.Inst.FUN_CANCEL_BET_TWO();
        }
        if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            return SocketEventManager.Inst.FUN_CANCEL_BET_THREE();
        }
        return SocketEventManager.Inst.FUN_CANCEL_BET();
    }
}
