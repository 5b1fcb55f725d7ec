/*
 * Builds and drives an advance-draw panel that lists draw time slots. CLICK_ADVANCE_DRAW_TIME
 * shows the loader and sends a time-slot request over the socket. Open_AdvanceDraw_SC takes a
 * payload with a time_slot array, records the current play amount from DC_GameManager's chips
 * text, replaces the old slot prefabs with one per entry and stops the loader. The player ticks
 * slots by hand or through Btn_Select_Count_Tick. Time_SLOTE_JSON_READY collects the times of the
 * ticked slots that are not completed, and SEND_BET_AND_PRINT_ADVANC_DRAW hands off to
 * DC_GameManager.ADVANCE_BET_SEND.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DC_AdvanceDraw_Hendler : MonoBehaviour
{
    public static DC_AdvanceDraw_Hendler Inst;

    [SerializeField]
    DC_PFB_AdvanceDraw _AdvanceDraw;

    [SerializeField]
    RectTransform TimeSloteParent;

    [SerializeField]
    InputField Input_NoOfTicks;

    /// <summary>
    /// Owns the spawned slot objects so Reset can destroy them. The tick logic and the JSON builder
    /// read TimeSloteParent's children instead of this list.
    /// </summary>
    private List<GameObject> JunkList = new List<GameObject>();

    string lastAmountCalc;

    bool PrintORnot;

    public int Seletced_Draw;

    /// <summary>
    /// CurrentPlayAmount is the chips text captured when the panel opens, and Close_SC and Clear
    /// write it back. NewCurrentPlayAmount starts equal to it, and Clear resets it.
    /// </summary>
    public int CurrentPlayAmount;
    public int NewCurrentPlayAmount;

    public bool CurrentAdvance;

    void Start()
    {
        Inst = this;
        lastAmountCalc = "";
    }

    public void Btn_Select_Count_Tick()
    {
        if (Input_NoOfTicks.text != "" && Input_NoOfTicks.text != " ")
        {

            // int.Parse throws on any text that is not a whole number, such as "2a"; the check
            // above catches only an empty field or a single space. Example: input 3 over slots
            // [completed, open, open, open, open] ticks slots 2 to 4 and unticks slots 1 and 5. A
            // negative count unticks every slot.
            int totaltick = int.Parse(Input_NoOfTicks.text);
            int ticked = 0;
            if (totaltick != 0)
            {
                for (int i = 0; i < TimeSloteParent.transform.childCount; i++)
                {
                    DC_PFB_AdvanceDraw slot = TimeSloteParent.transform.GetChild(i).GetComponent<DC_PFB_AdvanceDraw>();
                    if (slot.status != "completed")
                    {
                        if (ticked < totaltick)
                        {
                            ticked = ticked + 1;
                            slot.Time_Toggle.isOn = true;
                        }
                        else
                        {
                            slot.Time_Toggle.isOn = false;
                        }
                    }
                    else
                    {
                        slot.Time_Toggle.isOn = false;
                    }
                }
            }
            else
            {
                // A count of zero clears the ticks of open slots only; completed slots keep
                // whatever toggle state they already have.
                for (int i = 0; i < TimeSloteParent.transform.childCount; i++)
                {
                    DC_PFB_AdvanceDraw slot = TimeSloteParent.transform.GetChild(i).GetComponent<DC_PFB_AdvanceDraw>();
                    if (slot.status != "completed")
                    {
                        slot.Time_Toggle.isOn = false;
                    }
                }
            }
        }
        else
        {
            // A lone space is wiped so the field shows empty.
            Input_NoOfTicks.text = "";
        }
    }
    public void Clear()
    {
        // Drops any change to the play amount by restoring both the field and the chips text to
        // the value captured at open. It then asks for the slots again, which rebuilds the list
        // through the same request path as a click.
        NewCurrentPlayAmount = CurrentPlayAmount;
        DC_GameManager.Inst.TxtPlayChips.text = CurrentPlayAmount.ToString();//当前显示的播放金额
        CLICK_ADVANCE_DRAW_TIME();
        Input_NoOfTicks.text = "";
    }
    public void CLICK_ADVANCE_DRAW_TIME()//CALL ON CLICK
    {
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT());
    }

    public void Open_AdvanceDraw_SC(JSONObject data)
    {
        // Both amounts are read from the chips text, so that text must hold a whole number or
        // int.Parse throws.
        NewCurrentPlayAmount = int.Parse(DC_GameManager.Inst.TxtPlayChips.text);
        CurrentPlayAmount = int.Parse(DC_GameManager.Inst.TxtPlayChips.text);

        Seletced_Draw = 0;

        PrintORnot = false;
        // Destroys the previous slots before new ones are spawned. Unity applies Destroy at frame
        // end, so the old children still sit under TimeSloteParent during this call.
        Reset();
        JunkList.Clear();
        JunkList = new List<GameObject>();

        GS.Inst.iTwin_Open(gameObject);
        for (int i = 0; i < data.GetField("time_slot").Count; i++)
        {
            DC_PFB_AdvanceDraw Draw = Instantiate(_AdvanceDraw);
            Draw.transform.SetParent(TimeSloteParent, false);
            Draw.SET_Draw_Data(data.GetField("time_slot")[i]);
            JunkList.Add(Draw.gameObject);
        }
        PreeLoader.Inst.Stop_Loader();
    }
    public void Close_SC()
    {
        DC_GameManager.Inst.TxtPlayChips.text = CurrentPlayAmount.ToString();
        // Hides the panel by scaling it to zero rather than deactivating it, then destroys the
        // slots.
        this.transform.localScale = Vector3.zero;
        Reset();
    }
    public void SEND_BET_AND_PRINT_ADVANC_DRAW()//print_button
    {
        PrintORnot = true;
        DC_GameManager.Inst.ADVANCE_BET_SEND();
    }
    public JSONObject Time_SLOTE_JSON_READY()
    {
        // Only ticked slots that are not marked completed are added, in hierarchy order, each as
        // its displayed time text. With none ticked, the result has no entries.
        JSONObject json_time = new JSONObject();
        json_time.Clear();
        for (int i = 0; i < TimeSloteParent.transform.childCount; i++)
        {
            DC_PFB_AdvanceDraw slot = TimeSloteParent.transform.GetChild(i).GetComponent<DC_PFB_AdvanceDraw>();
            if (slot.status != "completed")
            {
                if (slot.Time_Toggle.isOn)
                {
                    json_time.Add(slot.TxtTime.text);
                }
            }
        }
        return json_time;
    }
    void Reset()
    {
        if (JunkList.Count > 0)
        {
            for (int i = 0; i < JunkList.Count; i++)
            {
                Destroy(JunkList[i]);
            }
            JunkList.Clear();
        }
        // Leaves the count field empty, so the next count starts from a blank input.
        Input_NoOfTicks.text = "";
    }
    private bool check_TickOrNot()
    {
        bool tick = false;
        // Reports whether any spawned slot is ticked, completed ones included, because this loop
        // does not check status.
        if (JunkList.Count > 0)
        {
            for (int i = 0; i < JunkList.Count; i++)
            {
                if (JunkList[i].transform.GetComponent<DC_PFB_AdvanceDraw>().Time_Toggle.isOn)
                {
                    tick = true;
                }
            }
        }

        return tick;
    }
}
