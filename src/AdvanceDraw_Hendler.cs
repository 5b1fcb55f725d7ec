using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single Chance's advance draw panel, as DC_AdvanceDraw_Hendler: lists the upcoming time slots
/// from the server and lets the player tick them, each ticked later draw adding one play amount.
/// </summary>
public class AdvanceDraw_Hendler : MonoBehaviour
{
    public static AdvanceDraw_Hendler Inst;

    [SerializeField]
    PFB_AdvanceDraw _AdvanceDraw;

    [SerializeField]
    RectTransform TimeSloteParent;

    [SerializeField]
    InputField Input_NoOfTicks;

    private List<GameObject> JunkList = new List<GameObject>();

    public int Seletced_Draw;

    public int CurrentPlayAmount;
    public int NewCurrentPlayAmount;

    public bool CurrentAdvance;

    void Awake()
    {
        Inst = this;
    }

    /// <summary>
    /// Ticks the first N slots that are not "completed", in child order, and unticks the rest;
    /// zero unticks every open slot.
    /// </summary>
    public void Btn_Select_Count_Tick()
    {
        if (Input_NoOfTicks.text != "" && Input_NoOfTicks.text != " ")
        {
            int totaltick = int.Parse(Input_NoOfTicks.text);
            int ticked = 0;
            for (int i = 0; i < TimeSloteParent.transform.childCount; i++)
            {
                PFB_AdvanceDraw slot = TimeSloteParent.transform.GetChild(i).GetComponent<PFB_AdvanceDraw>();
                if (slot.status != "completed")
                {
                    bool tick = ticked < totaltick;
                    if (tick)
                    {
                        ticked = ticked + 1;
                    }
                    slot.Time_Toggle.isOn = tick;
                }
                else if (totaltick != 0)
                {
                    slot.Time_Toggle.isOn = false;
                }
            }
        }
        else
        {
            Input_NoOfTicks.text = "";
        }
    }

    /// <summary>Restores the play amount of the opening and asks the slots again.</summary>
    public void Clear()
    {
        NewCurrentPlayAmount = CurrentPlayAmount;
        Spintowin_Manager.Inst.TxtPlayChips.text = CurrentPlayAmount.ToString();
        CLICK_ADVANCE_DRAW_TIME();
        Input_NoOfTicks.text = "";
    }

    public void CLICK_ADVANCE_DRAW_TIME()
    {
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_DRAW_TIME_SLOT());
    }

    public void Open_AdvanceDraw_SC(JSONObject data)
    {
        NewCurrentPlayAmount = int.Parse(Spintowin_Manager.Inst.TxtPlayChips.text);
        CurrentPlayAmount = NewCurrentPlayAmount;
        Seletced_Draw = 0;
        Reset();

        GS.Inst.iTwin_Open(gameObject);
        for (int i = 0; i < data.GetField("time_slot").Count; i++)
        {
            PFB_AdvanceDraw Draw = Instantiate(_AdvanceDraw);
            Draw.transform.SetParent(TimeSloteParent, false);
            Draw.SET_Draw_Data(data.GetField("time_slot")[i]);
            JunkList.Add(Draw.gameObject);
        }
        PreeLoader.Inst.Stop_Loader();
    }

    public void Close_SC()
    {
        Spintowin_Manager.Inst.TxtPlayChips.text = CurrentPlayAmount.ToString();
        transform.localScale = Vector3.zero;
        Reset();
    }

    /// <summary>A slot's toggle changed: counts the ticked draws and shows the play total.</summary>
    public void DRAW_TOGGLED(bool isOn, bool currentDraw)
    {
        if (Seletced_Draw == 0)
        {
            Seletced_Draw = 1;
            if (isOn && currentDraw)
            {
                CurrentAdvance = true;
            }
            else if (isOn)
            {
                SHOW_PLAY(NewCurrentPlayAmount + CurrentPlayAmount);
            }
        }
        else if (isOn)
        {
            Seletced_Draw = Seletced_Draw + 1;
            if (currentDraw)
            {
                CurrentAdvance = true;
            }
            else
            {
                SHOW_PLAY(NewCurrentPlayAmount + CurrentPlayAmount);
            }
        }
        else
        {
            if (currentDraw)
            {
                CurrentAdvance = false;
            }
            if (Seletced_Draw > 1)
            {
                Seletced_Draw = Seletced_Draw - 1;
                SHOW_PLAY(NewCurrentPlayAmount - CurrentPlayAmount);
            }
            else
            {
                // Taking away the last later draw resets the total to one play amount.
                Seletced_Draw = 0;
                if (!currentDraw)
                {
                    SHOW_PLAY(CurrentPlayAmount);
                }
            }
        }
    }

    void SHOW_PLAY(int amount)
    {
        NewCurrentPlayAmount = amount;
        Spintowin_Manager.Inst.TxtPlayChips.text = amount.ToString();
    }

    void Reset()
    {
        for (int i = 0; i < JunkList.Count; i++)
        {
            Destroy(JunkList[i]);
        }
        JunkList.Clear();
        Input_NoOfTicks.text = "";
    }
}
