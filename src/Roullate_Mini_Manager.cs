using UnityEngine;

/// <summary>
/// Board of Roulette 3D (scene Roulate_Mini, events ROULETTE_ZERO_3D_*).
/// </summary>
public class Roullate_Mini_Manager : Game_Manager
{
    public static Roullate_Mini_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.ROULETTE_MINI_CLOSE_GAME();
    }

    public string Win_wheel_Number = "";

    /// <summary>The winning number is kept, as the claim reply keeps the last one.</summary>
    internal override void START_SPIN(JSONObject data)
    {
        base.START_SPIN(data);
        Win_wheel_Number = Win_Card;
    }

    /// <summary>The result shows on the result ball.</summary>
    protected override void SHOW_RESULT(string winCard)
    {
        Roullate_Mini_ResultSpinner.Inst.ResultBallSwap(winCard);
    }
}
