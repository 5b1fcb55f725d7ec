/*
 * Plugs the Lucky 12 one and two requests into the shared Game_Info panel, choosing by the active
 * scene's name at each call. All five overrides repeat the same single check, so both games share
 * one panel script, and a third scene would need a branch in every method.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Info panel (ticket history and report) of Lucky 12 one and two; the requests follow the active scene.
/// </summary>
public class Lucky12_GameInfo_Manager : Game_Info
{
    public static Lucky12_GameInfo_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        // Only 12LuckyCards_New selects Lucky 12 two. Any other name, 12LuckyCards included, falls
        // to Lucky 12 one, so the panel must not be used in an unrelated scene.
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_GAME_HISTORY(false, "", "");
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_REPORT(false, "", "");
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_REPORT(false, "", "");
    }

    /// <summary>
    /// The ticket id from the clicked history row passes through unchanged; only the event set
    /// depends on the scene.
    /// </summary>
    protected override JSONObject CLAIM_REQUEST(string ticketID)
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_CLAIM_TICKET(ticketID);
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_CLAIM_TICKET(ticketID);
    }

    protected override JSONObject ALL_CLAIM_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_ALL_CLAIM();
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_ALL_CLAIM();
    }

    protected override JSONObject CANCEL_REQUEST()
    {
        if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            return SocketEventManager.Inst.LUCKY_CARD_12_TWO_CANCEL_BET();
        }
        return SocketEventManager.Inst.LUCKY_CARD_12_ONE_CANCEL_BET();
    }
}
