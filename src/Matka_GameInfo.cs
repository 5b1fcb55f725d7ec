using UnityEngine;

/// <summary>
/// Info panel (ticket history and report) of Matka.
/// </summary>
public class Matka_GameInfo : Game_Info
{
    public static Matka_GameInfo Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject HISTORY_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_GAME_HISTORY(false, "", "");
    }

    protected override JSONObject REPORT_REQUEST()
    {
        return SocketEventManager.Inst.MATKA_REPORT(false, "", "");
    }
}
