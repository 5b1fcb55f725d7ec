/*
 * Runs one row of the game-history ticket list. SET_DATA fills the labels from a ticket JSON
 * object and keeps the object. Clicking the row stores its ids on DC_GameInfo and raises
 * DC_EventSystem's row-selected event, which every enabled row receives. The row whose ticket id
 * matches turns green and passes its details to DC_GameInfo; the other rows turn white.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_PFB_Hist : MonoBehaviour
{
    public static DC_PFB_Hist Inst;
    [SerializeField] private Text TxtTick_ID;
    [SerializeField] private Text TxtGame_ID;
    [SerializeField] private Text Txt_Played;
    [SerializeField] private Text Txt_Won;
    [SerializeField] private Text Txt_End;
    [SerializeField] private Text Txt_Status;
    [SerializeField] private Text Txt_Drow_TIme;
    [SerializeField] private Text Txt_Ticket_Time;
    [SerializeField] private Text TxtResult;
    public string _id;
    private JSONObject DATA;
    void Start()
    {
        Inst = this;
    }

    public void ON_ROW_Click()
    {
        DC_GameInfo.Inst.SelectedRow_DATA_ID = _id;
        DC_GameInfo.Inst.SelectedRow_DATA_TICKETID = TxtTick_ID.text;
        DC_EventSystem.SELECTED_HISTORY_ROW(TxtTick_ID.text);
    }
    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable keeps disabled rows from reacting to
    /// selection events.
    /// </summary>
    private void OnEnable()
    {
        DC_EventSystem.Game_History_Row_Selected += IM_SELECTED;
    }
    public void OnDisable()
    {

        DC_EventSystem.Game_History_Row_Selected -= IM_SELECTED;
    }
    void IM_SELECTED(string TickID)
    {
        if (TickID.Equals(TxtTick_ID.text))
        {
            GetComponent<Image>().color = Color.green;

            DC_GameInfo.Inst.SET_DetailsPAGE(TxtTick_ID.text, TxtGame_ID.text, Txt_Played.text, TxtResult.text, Txt_Won.text, DATA);
        }
        else
        {
            GetComponent<Image>().color = Color.white;
        }
    }
    private void IM_NOT_SELECTED(string TxtName_data)
    {
        GetComponent<Image>().color = Color.white;
    }
    public void SET_DATA(JSONObject data)
    {
        DATA = data;
        TxtTick_ID.text = data.GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtGame_ID.text = data.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        Txt_Played.text = data.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        Txt_Won.text = data.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        // Both amounts are parsed with the invariant culture: played 100 and won 30 give 70.
        Txt_End.text = ((double.Parse(Txt_Played.text, CultureInfo.InvariantCulture) - double.Parse(Txt_Won.text, CultureInfo.InvariantCulture))).ToString();// if win value is more than play value then its represent profit other wise its loss
        int status = int.Parse(data.GetField("status").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        TxtResult.text = data.GetField("result_card").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        Txt_Drow_TIme.text = data.GetField("draw_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        Txt_Ticket_Time.text = data.GetField("time_stamp").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        _id= data.GetField("_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);

        // Status codes 0 to 4 map to labels; any other code leaves the previous label as it was.
        switch (status)
        {
            case 0:
                Txt_Status.text = "";
                break;
            case 1:
                Txt_Status.text = "Canceled";
                break;
            case 2:
                Txt_Status.text = "Not claim";
                break;
            case 3:
                Txt_Status.text = "Claim";
                break;
            case 4:
                Txt_Status.text = "Loss";
                break;
        }
    }
}
