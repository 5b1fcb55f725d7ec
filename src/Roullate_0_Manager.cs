using UnityEngine;

/// <summary>
/// Board of Roulette 0 (scene Roulate_0, events ROULETTE_ZERO_*).
/// </summary>
public class Roullate_0_Manager : Game_Manager
{
    public static Roullate_0_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE0_CLOSE_GAME();
    }

    public string Win_wheel_Number = "";

    /// <summary>The winning number is kept, as the claim reply keeps the last one.</summary>
    internal override void START_SPIN(JSONObject data)
    {
        base.START_SPIN(data);
        Win_wheel_Number = Win_Card;
    }

    public void Board_DATA()
    {
        Board_DATA_SET();
    }
}
