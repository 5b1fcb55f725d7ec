using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The info panel of a game (ticket history and report), shared by the games whose scripts hold
/// only the calls into it. Rows show the fields DC_PFB_Hist and DC_PFB_Report show, one text child
/// each; a history row's click keeps its id in SelectedRow_DATA_ID, the g_id its cancel sends.
/// Closed while its scale x is 0.
/// </summary>
public abstract class Game_Info : MonoBehaviour
{
    public string SelectedRow_DATA_ID = "";
    public string SelectedRow_DATA_TICKETID = "";
    public GameObject PFB_GAME_HIST;
    public GameObject PFB_GAME_REPORT;
    public RectTransform Game_InfoContent;

    private readonly List<GameObject> JunkList = new List<GameObject>();

    static readonly string[] HistoryFields = { "ticket_id", "game_id", "total_bet_amount", "total_win_amount", "status", "result_card", "draw_time", "time_stamp" };
    static readonly string[] ReportFields = { "user_name", "play_amount", "win_amount", "claim_amount", "unclaim_amount", "end_amount", "commission_amount", "ntp_amount" };
    static readonly string[] Status = { "", "Canceled", "Not claim", "Claim", "Loss" };

    /// <summary>The game's history request.</summary>
    protected abstract JSONObject HISTORY_REQUEST();
    /// <summary>The game's report request.</summary>
    protected abstract JSONObject REPORT_REQUEST();

    /// <summary>The game's claim of one ticket, all-claim and cancel requests, where it has them.</summary>
    protected virtual JSONObject CLAIM_REQUEST(string ticketID) { return null; }
    protected virtual JSONObject ALL_CLAIM_REQUEST() { return null; }
    protected virtual JSONObject CANCEL_REQUEST() { return null; }

    public void CLICK_CLAIM()
    {
        SEND(CLAIM_REQUEST(SelectedRow_DATA_TICKETID));
    }

    public virtual void CLICK_ALL_CLAIM()
    {
        SEND(ALL_CLAIM_REQUEST());
    }

    public void CLICK_CANCEL()
    {
        SEND(CANCEL_REQUEST());
    }

    void SEND(JSONObject request)
    {
        if (request != null)
        {
            PreeLoader.Inst.Show();
            SocketHandler.Inst.SendData(request);
        }
    }

    public virtual void OPEN_INFO_SCREEN()
    {
        GS.Inst.iTwin_Open(gameObject);
        CLICK_GAME_HISTORY();
    }

    public void CLOSE_INFO_SCREEN()
    {
        Destroyee_junk();
        GS.Inst.iTwin_Close(gameObject, 0.3f);
    }

    public void CLICK_GAME_HISTORY()
    {
        SocketHandler.Inst.SendData(HISTORY_REQUEST());
    }

    public void CLICK_GAME_REPORT()
    {
        SocketHandler.Inst.SendData(REPORT_REQUEST());
    }

    public void GAME_HISTORY_DATA_SET(JSONObject data)
    {
        LIST_ROWS(data, PFB_GAME_HIST, HistoryFields);
    }

    public void GAME_REPORT_DATA_SET(JSONObject data)
    {
        LIST_ROWS(data, PFB_GAME_REPORT, ReportFields);
    }

    void LIST_ROWS(JSONObject data, GameObject prefab, string[] fields)
    {
        Destroyee_junk();
        PreeLoader.Inst.Stop_Loader();
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            JSONObject entry = data.GetField("game_lists")[i];
            GameObject row = Instantiate(prefab, Game_InfoContent);
            JunkList.Add(row);
            for (int f = 0; f < fields.Length && f < row.transform.childCount; f++)
            {
                string value = entry.GetField(fields[f]).ToString().Trim(Casino_Config.Inst.trim_char_arry);
                row.transform.GetChild(f).GetComponent<Text>().text = fields[f] == "status" ? Status[int.Parse(value)] : value;
            }
            if (entry.HasField("_id"))
            {
                string id = entry.GetField("_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                string ticket = row.transform.GetChild(0).GetComponent<Text>().text;
                row.GetComponent<Button>().onClick.AddListener(() =>
                {
                    SelectedRow_DATA_ID = id;
                    SelectedRow_DATA_TICKETID = ticket;
                });
            }
        }
    }

    public void Destroyee_junk()
    {
        for (int i = 0; i < JunkList.Count; i++)
        {
            Destroy(JunkList[i]);
        }
        JunkList.Clear();
    }
}
