/*
 * Drives the home screen. Start stops the loader, fills both history dates with today and shows
 * the balances held in GS's user data. The change-password panel opens by scale and sends the new
 * password. The history button sends the two date texts, and the reply rebuilds the rows under
 * HistoryContent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The home screen: the dashboard balance, the change-password panel and the account history.
/// </summary>
public class HomeHendler : MonoBehaviour
{
    public static HomeHendler Inst;

    public Text TxtBalance;
    public Text TxtWinning;
    public Text TxtName;

    public GameObject Changepass_SC;
    public InputField Input_NewPassword;

    public Text TxtFrom_Date;
    public Text TxtTo_Date;
    public GameObject PFB_HOME_HIST;
    public RectTransform HistoryContent;

    private readonly List<GameObject> JunkList = new List<GameObject>();

    void Awake()
    {
        Inst = this;
    }

    void Start()
    {
        PreeLoader.Inst.Stop_Loader();
        // Uses the same d/M/yyyy form CalendarController writes, so a history request sent before
        // any day is picked asks for today as both bounds.
        TxtFrom_Date.text = TxtTo_Date.text = DateTime.Now.ToString("d/M/yyyy");
        UPDATE_DASHBOARD_BALANCH();
    }

    public void UPDATE_DASHBOARD_BALANCH()
    {
        TxtName.text = GS.Inst._userData.Name;
        // Shows the double with its default ToString, so whole amounts appear without decimals and
        // the separator follows the current culture.
        TxtBalance.text = GS.Inst._userData.TotalChips.ToString();
        TxtWinning.text = GS.Inst._userData.WonChips.ToString();
    }

    public void Open_Changepass_SC()
    {
        Input_NewPassword.text = "";
        GS.Inst.iTwin_Open(Changepass_SC);
    }

    public void Submit_Changepass()
    {
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.ResetPassword(Input_NewPassword.text));
    }

    public void Close_Changepass_SC()
    {
        GS.Inst.iTwin_Close(Changepass_SC);
    }

    public void CLICK_HISTORY()
    {
        // Sends the label texts as shown, which are either today's date or a day picked in the
        // calendar.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.GAME_HISTORY(TxtFrom_Date.text, TxtTo_Date.text));
    }

    /// <summary>One row per entry of game_lists: game, play, win and end amounts.</summary>
    public void SET_HOME_HISTORY_DATA(JSONObject data)
    {
        // Earlier rows are destroyed first, so a second reply replaces the list instead of
        // appending to it.
        for (int i = 0; i < JunkList.Count; i++)
        {
            Destroy(JunkList[i]);
        }
        JunkList.Clear();
        string[] fields = { "game_name", "play_amount", "win_amount", "end_amount" };
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            GameObject row = Instantiate(PFB_HOME_HIST, HistoryContent);
            JunkList.Add(row);
            for (int f = 0; f < fields.Length; f++)
            {
                // Field f goes into child f, so the prefab's first four children must each hold a
                // Text, in this order. The trim strips the quotes JSON strings print with.
                row.transform.GetChild(f).GetComponent<Text>().text = data.GetField("game_lists")[i].GetField(fields[f]).ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
    }

    public void CLOSE_HISTORY()
    {
        // GameObject.Find only finds active objects. A panel closed by scale stays active, so it
        // is still found here.
        GS.Inst.iTwin_Close(GameObject.Find("History"));
    }
}
