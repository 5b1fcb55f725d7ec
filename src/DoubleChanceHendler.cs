using UnityEngine;

/// <summary>
/// Board of Triple (scene DoubleChance, events TRIPLE_*).
/// </summary>
public class DoubleChanceHendler : Game_Manager
{
    public static DoubleChanceHendler Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.TRIPLE_CLOSE_GAME();
    }

    /// <summary>Shows the last spun value on the board.</summary>
    public void SHOW_SPINED_VALUE()
    {
        SHOW_RESULT(Win_Card);
    }
}
