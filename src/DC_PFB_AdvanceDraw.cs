/*
 * Runs one row of an advance-draw list: a time label and a toggle. Toggle changes update the draw
 * count and play amount shared on DC_AdvanceDraw_Hendler and show the total in DC_GameManager's
 * play-chips text. SET_Draw_Data fills the row from server data. Start must hook the listener
 * first, so that toggle resets made there also pass through ToggleValueChanged. A row for the
 * running draw (CurrentDraw) changes only the count and the CurrentAdvance flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_PFB_AdvanceDraw : MonoBehaviour
{
    public static DC_PFB_AdvanceDraw Inst;

    [SerializeField] public Text TxtTime;
    
    [SerializeField] public Toggle Time_Toggle;
    public string status;
    public bool CurrentDraw;
    void Start()
    {
        Inst = this;
        Time_Toggle.onValueChanged.AddListener((bool b) =>
        {
            ToggleValueChanged(Time_Toggle);
        });
    }
    /// <summary>
    /// The toggle's current isOn decides whether a draw is added or removed.
    /// </summary>
    void ToggleValueChanged(Toggle change)
    {

        if (!CurrentDraw)
        {

            Debug.Log("CHANGE :" + change.isOn);
            // Example with CurrentPlayAmount 50 and two draws totalling 100: switching on gives 3
            // draws and 150, and switching off gives 1 draw and 50.
            if (DC_AdvanceDraw_Hendler.Inst.Seletced_Draw > 0)
            {
                if (change.isOn)
                {
                    DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = DC_AdvanceDraw_Hendler.Inst.Seletced_Draw + 1;
                    DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount + DC_AdvanceDraw_Hendler.Inst.CurrentPlayAmount;
                    DC_GameManager.Inst.TxtPlayChips.text = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount.ToString();

                }
                else
                {
                    // At one draw, switching off sets the count to 0 and resets the total to a
                    // single CurrentPlayAmount instead of subtracting.
                    if (DC_AdvanceDraw_Hendler.Inst.Seletced_Draw > 1)
                    {
                        DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = DC_AdvanceDraw_Hendler.Inst.Seletced_Draw - 1;
                        DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount - DC_AdvanceDraw_Hendler.Inst.CurrentPlayAmount;
                        DC_GameManager.Inst.TxtPlayChips.text = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount.ToString();

                    }
                    else
                    {
                        DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = 0;
                        DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount = DC_AdvanceDraw_Hendler.Inst.CurrentPlayAmount;
                        DC_GameManager.Inst.TxtPlayChips.text = DC_AdvanceDraw_Hendler.Inst.CurrentPlayAmount.ToString();

                    }

                }

            }
            else
            {
                // From zero the count becomes 1 whether the toggle is on or off; only switching on
                // adds CurrentPlayAmount to the total.
                DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = 1;
                if (change.isOn)
                {
                    DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount + DC_AdvanceDraw_Hendler.Inst.CurrentPlayAmount;
                    DC_GameManager.Inst.TxtPlayChips.text = DC_AdvanceDraw_Hendler.Inst.NewCurrentPlayAmount.ToString();
                }
            }
        }
        else
        {

            // The running draw only sets CurrentAdvance and the count; it never adds to or takes
            // from the total.
            if (DC_AdvanceDraw_Hendler.Inst.Seletced_Draw > 0)
            {
                if (change.isOn)
                {
                    DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = DC_AdvanceDraw_Hendler.Inst.Seletced_Draw + 1;
                    DC_AdvanceDraw_Hendler.Inst.CurrentAdvance = true;
                }
                else
                {
                    DC_AdvanceDraw_Hendler.Inst.CurrentAdvance = false;
                    if (DC_AdvanceDraw_Hendler.Inst.Seletced_Draw > 1)
                    {
                        DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = DC_AdvanceDraw_Hendler.Inst.Seletced_Draw - 1;

                    }
                    else
                    {
                        DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = 0;
                    }

                }

            }
            else
            {
                DC_AdvanceDraw_Hendler.Inst.Seletced_Draw = 1;
                if (change.isOn)
                {
                    DC_AdvanceDraw_Hendler.Inst.CurrentAdvance = true;
                }
            }
        }
    }
    /// <summary>
    /// "completed" greys the row and locks the toggle, "running" marks CurrentDraw, and any other
    /// status leaves the row selectable. Every case turns the toggle off, which fires the listener
    /// only if it was on.
    /// </summary>
    public void SET_Draw_Data(JSONObject data)
    {
        TxtTime.text = data.GetField("time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        status = data.GetField("status").ToString().Trim(Casino_Config.Inst.trim_char_arry);



        if (status.Equals("completed"))
        {
            GetComponent<Image>().color = Color.gray;
            Time_Toggle.interactable = false;
            Time_Toggle.isOn = false;


        }
        else if (status.Equals("running"))
        {
            CurrentDraw = true;
            Time_Toggle.interactable = true;
            Time_Toggle.isOn = false; 
        }
        else
        {
            Time_Toggle.interactable = true;
            Time_Toggle.isOn = false;
        }
    }
}
