using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Board of Andar Bahar (scene UndeBahar, events ANDAR_BAHAR_*).
/// </summary>
public class UB_Manager : Game_Manager
{
    public static UB_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_CLOSE_GAME();
    }

    public Text TxtTotalWin;
    public Image Center_WinCardImage;

    /// <summary>The result shows as the centre card, the art named after the card.</summary>
    protected override void SHOW_RESULT(string winCard)
    {
        base.SHOW_RESULT(winCard);
        Center_WinCardImage.sprite = Resources.Load("UnderBahar/CenterCardAnimation/" + winCard, typeof(Sprite)) as Sprite;
    }

    /// <summary>The win shows as TxtTotalWin, in the form the claim reply resets it to.</summary>
    public override void Board_TEXT_DATA_SET()
    {
        base.Board_TEXT_DATA_SET();
        TxtTotalWin.text = "WIN : ₹ " + TotalWin_Chips;
    }

    internal override void CONGO_WINNING(JSONObject data)
    {
        base.CONGO_WINNING(data);
        TxtTotalWin.text = "WIN : ₹ " + TotalWin_Chips;
    }
}
