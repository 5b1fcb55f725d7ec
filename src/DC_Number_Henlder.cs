/*
 * Runs one betting box on a board. Left clicks add the selected chip amount to the box, right
 * clicks take it back, and pointer hover toggles a highlight. A "Column" or "Row" box holds no bet
 * itself; it passes each click to the boxes in All_Click_ChildBox. Each bet change is mirrored on
 * DC_GameManager's play-chips and balance texts, which are parsed and rewritten every time, so
 * those texts must stay numeric. When Play_Plus is false, the next bet resets the play total to
 * "0" before adding to it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_Number_Henlder : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public static DC_Number_Henlder Inst;
    public List<DC_Number_Henlder> All_Click_ChildBox; // same Column/Row in other Col/Row
    /// <summary>
    /// Its localScale doubles as the bet flag: zero means the box is empty and one means it shows a
    /// bet.
    /// </summary>
    public GameObject BetBox;
    public GameObject Green_Anim_Box_OBJ;
    public GameObject Pink_Anim_Box_OBJ;
    public Text Txt_MyBet;
    public RectTransform BoxNumber_Rect;
    public string BoxType;
    public string Box_Color;
    /// <summary>
    /// Amount restored by the repeat-bet methods; an empty string means there is nothing to repeat.
    /// </summary>
    public string My_Last_BetValue;
    public string MyFP_Group;
    /// <summary>
    /// Hover state, so that enter and exit each toggle the highlight only once.
    /// </summary>
    public bool Selected;
    void Start()
    {
        Inst = this;
        My_Last_BetValue = "";
        Txt_MyBet.text = "";
        
        
    }
    /// <summary>
    /// A Column or Row box first forwards the click to each child. The rest of the method still
    /// runs for it, but every change inside is gated off for those types.
    /// </summary>
    public void ON_CLICK_LEFT_MOUSE_BUTTON()
    {
        if (BoxType.Equals("Column") || BoxType.Equals("Row")) // every column click effect  to each column
        {
            for (int i = 0; i < All_Click_ChildBox.Count; i++)
            {
                All_Click_ChildBox[i].ON_CLICK_LEFT_MOUSE_BUTTON();
            }
        }

        // First-bet branch: the box is empty and the balance covers the chip. Example: balance 100
        // and chip 10 give a box showing "10", play chips raised by 10 and a balance of 90.
        if (BetBox.transform.localScale.x == 0 && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) > 0 && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) >= DC_GameManager.Inst.Selected_Bet_Amount)
        {
            if (BoxType != "Column" && BoxType != "Row")
            {
                BetBox.transform.localScale = Vector3.one;




            }
            // Boxes whose colour is neither "B" nor "Y" shift their number left by 13.8 to make
            // room for the bet badge; clearing moves it back to 0.
            if (Box_Color != "B" && Box_Color != "Y" && BoxType != "Column" && BoxType != "Row")
            {
                BoxNumber_Rect.transform.localPosition = new Vector2(-13.8f, 0);
            }
            if (BoxType != "Column" && BoxType != "Row")
            {
                Txt_MyBet.text = DC_GameManager.Inst.Selected_Bet_Amount.ToString();
            }
            if (BoxType != "Column" && BoxType != "Row")
            {
                // The play total is reset to "0" before adding, so the first chip after Play_Plus
                // is cleared starts a fresh total.
                if (DC_GameManager.Inst.Play_Plus == false)
                {
                    DC_GameManager.Inst.TxtPlayChips.text = "0";
                    DC_GameManager.Inst.Play_Plus = true;
                }
                DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) + DC_GameManager.Inst.Selected_Bet_Amount).ToString();

                DC_GameManager.Inst.TxtTotalBalance.text = (float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) - DC_GameManager.Inst.Selected_Bet_Amount).ToString();
            }


        }
        else if (float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) > 0 && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) >= DC_GameManager.Inst.Selected_Bet_Amount)
        {
            if (BoxType != "Column" && BoxType != "Row")
            {
                Txt_MyBet.text = (int.Parse(Txt_MyBet.text.ToString()) + DC_GameManager.Inst.Selected_Bet_Amount).ToString();
            }
            if (BoxType != "Column" && BoxType != "Row")
            {
                if (DC_GameManager.Inst.Play_Plus == false)
                {
                    DC_GameManager.Inst.TxtPlayChips.text = "0";
                    DC_GameManager.Inst.Play_Plus = true;
                }
                DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) + DC_GameManager.Inst.Selected_Bet_Amount).ToString();

                DC_GameManager.Inst.TxtTotalBalance.text = (float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) - DC_GameManager.Inst.Selected_Bet_Amount).ToString();
            }

        }



    }
    /// <summary>
    /// Removes one chip while the bet stays above the chip amount; otherwise it clears the box and
    /// refunds the whole bet.
    /// </summary>
    public void ON_CLICK_RIGHT_MOUSE_BUTTON()
    {
        if (BoxType.Equals("Column") || BoxType.Equals("Row")) // every column click effect  to each column
        {
            for (int i = 0; i < All_Click_ChildBox.Count; i++)
            {
                All_Click_ChildBox[i].ON_CLICK_RIGHT_MOUSE_BUTTON();
            }
        }

        // The comparison is strict: a bet of 20 with a chip of 10 drops to 10, while a bet of 10
        // with a chip of 10 goes to the else branch and is cleared in full.
        if (Txt_MyBet.text != "" && int.Parse(Txt_MyBet.text.ToString()) > DC_GameManager.Inst.Selected_Bet_Amount)
        {
            if (BoxType != "Column" && BoxType != "Row")
            {
                Txt_MyBet.text = ((int.Parse(Txt_MyBet.text.ToString())) - DC_GameManager.Inst.Selected_Bet_Amount).ToString();
            }
            if (BoxType != "Column" && BoxType != "Row")
            {
                if (DC_GameManager.Inst.Play_Plus == false)
                {
                    DC_GameManager.Inst.TxtPlayChips.text = "0";
                    DC_GameManager.Inst.Play_Plus = true;
                }
                DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) - DC_GameManager.Inst.Selected_Bet_Amount).ToString();

                DC_GameManager.Inst.TxtTotalBalance.text = (float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) + DC_GameManager.Inst.Selected_Bet_Amount).ToString();
            }

        }
        else
        {
            if (Box_Color != "B" && Box_Color != "Y" && BoxType != "Column" && BoxType != "Row")
            {
                BoxNumber_Rect.transform.localPosition = new Vector2(0, 0);
            }

            // Scaling back to zero marks the box empty, so the next left click takes the first-bet
            // branch again.
            BetBox.transform.localScale = Vector3.zero;
            if (BoxType != "Column" && BoxType != "Row" && Txt_MyBet.text != "")
            {
                // The whole bet leaves the play total and goes back to the balance.
                DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) - int.Parse(Txt_MyBet.text)).ToString();
                DC_GameManager.Inst.TxtTotalBalance.text = (float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) + int.Parse(Txt_MyBet.text)).ToString();
            }
            // The text is emptied only after the refund above, because the refund reads it.
            Txt_MyBet.text = "";
            DC_GameManager.Inst.Play_Plus = true;
        }

    }
    /// <summary>
    /// Doubles the shown bet by adding the parsed text to itself, so "15" becomes "30". The balance
    /// check compares against the chip amount, not the bet.
    /// </summary>
    public void IM_DOUBLE()
    {

        if (Txt_MyBet.text != "" && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) > 0 && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) >= DC_GameManager.Inst.Selected_Bet_Amount)
        {
            int f = int.Parse(Txt_MyBet.text);
            int s = int.Parse(Txt_MyBet.text);

            Debug.Log("C1 :" + f);
            Debug.Log("C2 :" + s);
            int sum = f + s;
            Debug.Log("SUM :" + sum);
            Txt_MyBet.text = sum.ToString();
        }

    }
    /// <summary>
    /// Triples the shown bet in the same way, so "15" becomes "45".
    /// </summary>
    public void IM_TRIPLE()
    {

        if (Txt_MyBet.text != "" && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) > 0 && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) >= DC_GameManager.Inst.Selected_Bet_Amount)
        {
            int f = int.Parse(Txt_MyBet.text);
            int s = int.Parse(Txt_MyBet.text);
            int t = int.Parse(Txt_MyBet.text);

            int sum = f + s + t;
            Debug.Log("SUM :" + sum);
            Txt_MyBet.text = sum.ToString();
        }

    }
    /// <summary>
    /// Resets the box's look and text to empty without touching the play or balance totals, and
    /// sets Play_Plus.
    /// </summary>
    public void IM_CLEAR()
    {

        if (Box_Color != "B" && Box_Color != "Y" && BoxType != "Column" && BoxType != "Row")
        {
            BoxNumber_Rect.transform.localPosition = new Vector2(0, 0);
        }

        BetBox.transform.localScale = Vector3.zero;
        Txt_MyBet.text = "";
        DC_GameManager.Inst.Play_Plus = true;
    }
    /// <summary>
    /// Restores My_Last_BetValue on a plain box, but only when the balance is at least that amount;
    /// it then adds the restored amount to the play total.
    /// </summary>
    public void REPET_LAST_BET_Start()
    {
        if (BoxType != "Column" && BoxType != "Row" && My_Last_BetValue != string.Empty && float.Parse(DC_GameManager.Inst.TxtTotalBalance.text) >= int.Parse(My_Last_BetValue))
        {
            if (Box_Color != "B" && Box_Color != "Y")
            {
                BoxNumber_Rect.transform.localPosition = new Vector2(-13.8f, 0);
            }

            BetBox.transform.localScale = Vector3.one;
            Txt_MyBet.text = "";
            Txt_MyBet.text = My_Last_BetValue;
            DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) + int.Parse(Txt_MyBet.text)).ToString();
        }
    }
    /// <summary>
    /// Same restore as REPET_LAST_BET_Start, without the balance check.
    /// </summary>
    public void REPET_LAST_BET()
    {
        if (BoxType != "Column" && BoxType != "Row" && My_Last_BetValue != string.Empty)
        {
            if (Box_Color != "B" && Box_Color != "Y")
            {
                BoxNumber_Rect.transform.localPosition = new Vector2(-13.8f, 0);
            }

            BetBox.transform.localScale = Vector3.one;
            Txt_MyBet.text = "";
            Txt_MyBet.text = My_Last_BetValue;
            DC_GameManager.Inst.TxtPlayChips.text = (int.Parse(DC_GameManager.Inst.TxtPlayChips.text) + int.Parse(Txt_MyBet.text)).ToString();
        }
    }
    /// <summary>
    /// "G" and "B" boxes use the green highlight and all others use pink; OnPointerExit picks the
    /// same object, so the pair stays matched.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (BoxType != "Column" && BoxType != "Row" && Selected==false)
        {
          
            Selected = true;
            if (Box_Color.Equals("G") || Box_Color.Equals("B"))
            Green_Anim_Box_OBJ.SetActive(true);
            else
            Pink_Anim_Box_OBJ.SetActive(true);
        }


    }
    public void OnPointerExit(PointerEventData eventData)
    {
        if (BoxType != "Column" && BoxType != "Row" && Selected==true)
        {
            Selected = false;
            if (Box_Color.Equals("G") || Box_Color.Equals("B"))
                Green_Anim_Box_OBJ.SetActive(false);
            else
                Pink_Anim_Box_OBJ.SetActive(false);
        }

    }
}
