using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One box of the Matka board, as DC_Number_Henlder: a left click adds the selected chip to the
/// box's stake, a right click takes it off (or empties a stake no larger than a chip); the play
/// total and the displayed balance follow. BoxNumber_Rect's text is the box's label.
/// </summary>
public class Matka_Number : MonoBehaviour
{
    public Text Txt_MyBet;
    public RectTransform BoxNumber_Rect;
    public string My_Last_BetValue = "";

    public void ON_CLICK_LEFT_MOUSE_BUTTON()
    {
        int amount = Matka_Manager.Inst.Selected_Bet_Amount;
        float balance = float.Parse(Matka_Manager.Inst.TxtTotalBalance.text);
        if (balance > 0 && balance >= amount)
        {
            Txt_MyBet.text = ((Txt_MyBet.text == "" ? 0 : int.Parse(Txt_MyBet.text)) + amount).ToString();
            PLAY_FROM_BALANCE(amount);
        }
    }

    public void ON_CLICK_RIGHT_MOUSE_BUTTON()
    {
        if (Txt_MyBet.text != "")
        {
            int bet = int.Parse(Txt_MyBet.text);
            int amount = Matka_Manager.Inst.Selected_Bet_Amount;
            if (bet > amount)
            {
                Txt_MyBet.text = (bet - amount).ToString();
                PLAY_FROM_BALANCE(-amount);
            }
            else
            {
                Txt_MyBet.text = "";
                PLAY_FROM_BALANCE(-bet);
            }
        }
    }

    /// <summary>Moves an amount from the displayed balance to the play total (back when negative).</summary>
    void PLAY_FROM_BALANCE(int amount)
    {
        // The first chip after a sent bet starts the play total again from zero.
        if (!Matka_Manager.Inst.Play_Plus)
        {
            Matka_Manager.Inst.TxtPlayChips.text = "0";
            Matka_Manager.Inst.Play_Plus = true;
        }
        Matka_Manager.Inst.TxtPlayChips.text = (int.Parse(Matka_Manager.Inst.TxtPlayChips.text) + amount).ToString();
        Matka_Manager.Inst.TxtTotalBalance.text = (float.Parse(Matka_Manager.Inst.TxtTotalBalance.text) - amount).ToString();
    }

    public void IM_CLEAR()
    {
        Txt_MyBet.text = "";
        Matka_Manager.Inst.Play_Plus = true;
    }

    /// <summary>Doubles the stake; Matka_Manager.BTN_DOUBLE has already checked and taken the balance.</summary>
    public void IM_DOUBLE()
    {
        if (Txt_MyBet.text != "")
        {
            Txt_MyBet.text = (int.Parse(Txt_MyBet.text) * 2).ToString();
        }
    }

    /// <summary>Puts the last sent stake back on the box and adds it to the play total.</summary>
    public void REPET_LAST_BET()
    {
        if (My_Last_BetValue != "")
        {
            Txt_MyBet.text = My_Last_BetValue;
            Matka_Manager.Inst.TxtPlayChips.text = (int.Parse(Matka_Manager.Inst.TxtPlayChips.text) + int.Parse(My_Last_BetValue)).ToString();
        }
    }
}
