using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One box of the Matka board.
/// </summary>
public class Matka_Number : MonoBehaviour
{
    public Text Txt_MyBet;
    public RectTransform BoxNumber_Rect;
    public string My_Last_BetValue;

    public void ON_CLICK_LEFT_MOUSE_BUTTON()
    {
        Txt_MyBet.text = ((Txt_MyBet.text == "" ? 0 : int.Parse(Txt_MyBet.text)) + Matka_Manager.Inst.Selected_Bet_Amount).ToString();
    }

    public void ON_CLICK_RIGHT_MOUSE_BUTTON()
    {
        Txt_MyBet.text = "";
    }

    public void IM_CLEAR()
    {
        Txt_MyBet.text = "";
    }

    public void IM_DOUBLE()
    {
    }

    public void REPET_LAST_BET()
    {
        Txt_MyBet.text = My_Last_BetValue;
    }
}
