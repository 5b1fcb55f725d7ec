/*
 * Drives an information panel with three tabs: game history, report and result history. Opening
 * the panel or clicking a tab sends a socket request, switches the tab's highlight, header and
 * buttons, and records the open tab in OpeneTAB. The server's reply comes back through one of the
 * *_DATA_SET methods. Each of these clears the old rows, stops the loader, builds one prefab row
 * per entry under Game_InfoContent, and turns scrolling back on half a second later. OpeneTAB then
 * decides what View, Refresh and Re-Print do, and every row built is tracked in JunkList so
 * Destroyee_junk can remove it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DC_GameInfo : MonoBehaviour
{
    // Class for showing History, Report DETAILS Pages
    // START
    public static DC_GameInfo Inst;


    /// <summary>
    /// Holds every row built by the three data-set methods. Destroyee_junk destroys and empties it
    /// so rows from one response never stack on top of the next.
    /// </summary>
    List<GameObject> JunkList = new List<GameObject>();


    /// <summary>
    /// From/to date texts, sent as the range by View and by the result-history request. The
    /// calendar writes the chosen date into whichever text is passed to ShowCalendar.
    /// </summary>
    [SerializeField]
    Text TxtFrom_CAL, Txt_To_CAL;    //Top Calender Txt Option


    /// <summary>
    /// Tab backgrounds. Each SEE_ method gives exactly one of them the selected sprite and the
    /// other two the unselected sprite.
    /// </summary>
    [SerializeField]
    Image BG_GAMEHISTORY, BG_GAMEREPORT, BG_RESULT_HISTORY; //Highlight Custom Background
    [SerializeField]
    Sprite Select_HISTORY_REPORT_IMG, UN_Select_HISTORY_REPORT_IMG;


    [SerializeField]
    GameObject PFB_GAME_HIST, PFB_GAME_REPORT, PFB_RESULT_HISTORY;   //Gameobject for History,Report And Result History Datafile


    public string SelectedRow_DATA_ID;
    /// <summary>
    /// Ticket ID sent by CLICL_SINGLE_CLAIM. It is set from outside this class, and the claim uses
    /// whatever value it holds.
    /// </summary>
    public string SelectedRow_DATA_TICKETID;
    /// <summary>
    /// Takes "H", "R" or "RS". It stays null until a tab method runs.
    /// </summary>
    string OpeneTAB;  //H=History R=Custom TAB // RS RESULTHISTORY PAGE

    void Start()
    {
        Inst = this;

        // Both texts start as the same day-month-year string, with no leading zeros, so the
        // default range covers a single day.
        TxtFrom_CAL.text = Txt_To_CAL.text = DateTime.Now.ToString("d/M/yyyy");
    }


    ////////////////////////////////////////////////////

    void BUTON_HIDE(bool action)
    {
        // Hides by scaling to zero rather than deactivating. true hides the All-Claim, Details,
        // Claim and Cancel buttons; false shows them. Only the history tab passes false.
        if (!action) { BTN_ALLCLAIM.transform.localScale = Vector3.one; BTN_DETAILS.transform.localScale = Vector3.one; BTN_CLAIM.transform.localScale = Vector3.one; BTN_CENCEL.transform.localScale = Vector3.one; }
        else { BTN_ALLCLAIM.transform.localScale = Vector3.zero; BTN_DETAILS.transform.localScale = Vector3.zero; BTN_CLAIM.transform.localScale = Vector3.zero; BTN_CENCEL.transform.localScale = Vector3.zero; }
    }

    /// <summary>
    /// Builds the history rows from "game_lists" and calls ON_ROW_Click on the first row only. If
    /// the list is empty, no row is built or clicked and the details page keeps its old values.
    /// </summary>
    public void GAME_HISTORY_DATA_SET(JSONObject data)
    {
        Scroll_HistAndReport.enabled = false;
        Destroyee_junk();
        PreeLoader.Inst.Stop_Loader();
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            // GameObject.Find runs on every iteration and only finds the content object while it
            // is active.
            GameObject my_pfb_Hist = Instantiate(PFB_GAME_HIST, GameObject.Find("Game_InfoContent").transform);
            JunkList.Add(my_pfb_Hist);
            my_pfb_Hist.GetComponent<DC_PFB_Hist>().SET_DATA(data.GetField("game_lists")[i]);
            if (i.Equals(0)) my_pfb_Hist.GetComponent<DC_PFB_Hist>().ON_ROW_Click();
        }
        // Invoke looks the method up by its string name, so renaming Scroll_START would break this
        // call without any compile error.
        Invoke("Scroll_START", 0.5f);
    }
    /// <summary>
    /// Ticket data passed in through SET_DetailsPAGE. Re-Print uses it on every tab except the
    /// report tab.
    /// </summary>
    JSONObject RePrintData;
    public void GAME_REPORT_DATA_SET(JSONObject data)
    {
        Scroll_HistAndReport.enabled = false;
        Destroyee_junk();
        PreeLoader.Inst.Stop_Loader();
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            GameObject my_pfb_REPORT = Instantiate(PFB_GAME_REPORT, GameObject.Find("Game_InfoContent").transform);
            JunkList.Add(my_pfb_REPORT);
            my_pfb_REPORT.GetComponent<DC_PFB_Report>().SET_DATA(data.GetField("game_lists")[i]);

            // Only the first report entry is kept. Re-Print on the report tab prints that entry,
            // whichever row is on screen.
            if (i.Equals(0)) RePrint_ReportData = data.GetField("game_lists")[i];
        }
        Invoke("Scroll_START", 0.5f);
    }
    JSONObject RePrint_ReportData;

    /// <summary>
    /// Builds one row per key of the "time_result" object. Each key is paired with the first
    /// element of its value, turned into a string and trimmed of the characters in trim_char_arry.
    /// </summary>
    public void RESULT_HISTORY_DATA_SET(JSONObject data)
    {
        Scroll_HistAndReport.enabled = false;
        Destroyee_junk();
        PreeLoader.Inst.Stop_Loader();
        for (int i = 0; i < data.GetField("time_result").keys.Count; i++)
        {
            GameObject my_pfb_RESULT = Instantiate(PFB_RESULT_HISTORY, GameObject.Find("Game_InfoContent").transform);
            JunkList.Add(my_pfb_RESULT);
            my_pfb_RESULT.GetComponent<DC_PFB_RESULT_HIST>().SET_DATA(
                                                                       data.GetField("time_result").keys[i],
                                                                       data.GetField("time_result").GetField(data.GetField("time_result").keys[i])[0].ToString().Trim(Casino_Config.Inst.trim_char_arry)
                                                                     );
        }
        Invoke("Scroll_START", 0.5f);
    }
    ///////////////////////////////////////////////////

    public void Destroyee_junk()
    {
        // Clears the event system before the rows are destroyed.
        DC_EventSystem.Inst.EVENT_SYSTEM_CLEAR();
        for (int i = 0; i < JunkList.Count; i++) { Destroy(JunkList[i]); }
        JunkList.Clear();
    }
    private void Scroll_START()
    {
        // Sets the content back to its origin so a new list opens at its start rather than at the
        // old scroll offset.
        Scroll_Content.anchoredPosition3D = new Vector3(0, 0, 0);
        Scroll_HistAndReport.enabled = true;
    }
    public void CLOSE_INFO_SCREEN()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        // Also hides the calendar panel so it does not stay open after the info screen closes.
        Destroyee_junk(); CalendarController.Inst._calendarPanel.SetActive(false);
        GS.Inst.iTwin_Close(this.gameObject, 0.3f);
    }
    [SerializeField]
    ScrollRect Scroll_HistAndReport;
    [SerializeField]
    RectTransform Scroll_Content;
    /// <summary>
    /// Requests unfiltered history, tweens the panel in, then lays out the history tab. Unlike
    /// CLICK_GAME_HISTORY, it does not show the loader.
    /// </summary>
    public void OPEN_INFO_SCREEN()
    {
        Custom_Report_Button.transform.localScale = Vector3.zero;
        DC_SoundManager.Inst.PlaySFX(0);
        OpeneTAB = "H";
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_GAME_HISTORY(false, "", ""));
        GS.Inst.iTwin_Open(this.gameObject);
        SEE_GAME_HISTORY();
    }

    private void SEE_GAME_HISTORY()
    {
        Custom_Report_Button.transform.localScale = Vector3.zero;
        OpeneTAB = "H";
        BG_GAMEHISTORY.sprite = Select_HISTORY_REPORT_IMG;
        BG_GAMEREPORT.sprite = UN_Select_HISTORY_REPORT_IMG;
        BG_RESULT_HISTORY.sprite = UN_Select_HISTORY_REPORT_IMG;
        // The headers are hidden by scale rather than deactivated, so GameObject.Find, which only
        // finds active objects, can still reach them next time.
        GameObject.Find("DetailsHeader_History").transform.localScale = Vector3.one;
        GameObject.Find("DetailsHeader_Report").transform.localScale = Vector3.zero;
        GameObject.Find("DetailsHeader_ResultHistory").transform.localScale = Vector3.zero;

        BUTON_HIDE(false);
        BTN_REFRESH.transform.localScale = Vector3.one;
        // History tab layout: custom-report button hidden, claim buttons shown, Refresh and
        // Re-Print shown.
        BTN_REPRINT.transform.localScale = Vector3.one;
    }
    private void SEE_GAME_REPORT()
    {
        Custom_Report_Button.transform.localScale = Vector3.one;
        OpeneTAB = "R";
        BG_GAMEREPORT.sprite = Select_HISTORY_REPORT_IMG;
        BG_GAMEHISTORY.sprite = UN_Select_HISTORY_REPORT_IMG;
        BG_RESULT_HISTORY.sprite = UN_Select_HISTORY_REPORT_IMG;
        GameObject.Find("DetailsHeader_Report").transform.localScale = Vector3.one;
        GameObject.Find("DetailsHeader_History").transform.localScale = Vector3.zero;
        GameObject.Find("DetailsHeader_ResultHistory").transform.localScale = Vector3.zero;

        // Report tab layout: custom-report button shown, claim buttons hidden, Refresh and
        // Re-Print still shown.
        BUTON_HIDE(true);
        BTN_REFRESH.transform.localScale = Vector3.one;
        BTN_REPRINT.transform.localScale = Vector3.one;
    }
    private void SEE_RESULT_HISTORY()
    {
        Custom_Report_Button.transform.localScale = Vector3.zero;
        OpeneTAB = "RS";
        BG_RESULT_HISTORY.sprite = Select_HISTORY_REPORT_IMG;
        BG_GAMEREPORT.sprite = UN_Select_HISTORY_REPORT_IMG;
        BG_GAMEHISTORY.sprite = UN_Select_HISTORY_REPORT_IMG;
        GameObject.Find("DetailsHeader_ResultHistory").transform.localScale = Vector3.one;
        GameObject.Find("DetailsHeader_Report").transform.localScale = Vector3.zero;
        GameObject.Find("DetailsHeader_History").transform.localScale = Vector3.zero;

        BUTON_HIDE(true);
        // The result-history tab hides every action button, which also keeps Refresh from running
        // while OpeneTAB is "RS".
        BTN_REFRESH.transform.localScale = Vector3.zero;
        BTN_REPRINT.transform.localScale = Vector3.zero;
    }
    public void CLICK_GAME_HISTORY()//Click Game History Item To see the details of History
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_GAME_HISTORY(false, "", ""));
        SEE_GAME_HISTORY();
    }
    public void CLICK_GAME_REPORT()//Click Game Report Item To see the details of Report
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        // The report tab always opens on the "Today" preset, whatever dates the calendar texts
        // hold.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "Today"));
        SEE_GAME_REPORT();
    }
    public void CLICK_RESULT_HISTORY()//Click Result History Item To see the details of Result History
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        // Result history uses the calendar texts even with the flag false. The other two tabs send
        // empty dates instead.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_RESULTS_HISTORY(false, TxtFrom_CAL.text, Txt_To_CAL.text));
        SEE_RESULT_HISTORY();
    }

    /////////////////////////////////////////////////
    public void CLICK_FROM_CALANDR()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        // Moves the calendar to a fixed horizontal offset for the from field and keeps its current
        // y.
        GameObject.Find("CalendarController").transform.localPosition = new Vector3(-150f, GameObject.Find("CalendarController").transform.localPosition.y, 0);
        CalendarController.Inst.ShowCalendar(TxtFrom_CAL);
    }
    public void CLICK_TO_CALANDER()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        GameObject.Find("CalendarController").transform.localPosition = new Vector3(116f, GameObject.Find("CalendarController").transform.localPosition.y, 0);
        CalendarController.Inst.ShowCalendar(Txt_To_CAL);
    }
    /// <summary>
    /// Sends the request for the open tab. "R" sends a custom-range report, "H" sends filtered
    /// history, and anything else, including null before the panel is opened, sends result history.
    /// </summary>
    public void CLICL_VIEW()// When click view Submit Selected Data and Data reform under the response
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        if (OpeneTAB == "R")
            SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT(TxtFrom_CAL.text, Txt_To_CAL.text, "Custom"));
        else if (OpeneTAB == "H")
            SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_GAME_HISTORY(true, TxtFrom_CAL.text, Txt_To_CAL.text));
        else
            SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_RESULTS_HISTORY(true, TxtFrom_CAL.text, Txt_To_CAL.text));
    }
    /////////////////////////////////////////////////
    public void CLICL_SINGLE_CLAIM()//Click Single Claim Button to claim the selected ticket
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_CLAIM_TICKET(Inst.SelectedRow_DATA_TICKETID));
    }
    public void CLICL_REPRINT()//Click Single Re-Print Button option To get the Ticket Reprint
    {
        DC_SoundManager.Inst.PlaySFX(0);
        // When Print_V is false nothing happens: no loader is shown and nothing is printed.
        // RePrintData is null until SET_DetailsPAGE has run at least once.
        if (GS.Inst.Print_V)
        {
            PreeLoader.Inst.Show();
            if (OpeneTAB == "R") PrintingManager.Instance.GenerateFileForPrint_REPORT(RePrint_ReportData);
            else PrintingManager.Instance.GetTicketDataForPrint(RePrintData);

        }
    }
    public void CLICK_ALL_CLAIM()//CLICK ALL CLAIM Button to claim all tickets
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_ALL_CLAIM());
    }
    public void CLICK_REFRESH()//Click Refresh Button to Refresh the data option
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        // Any tab other than "H" gets the report's "Today" request. The button is hidden on "RS",
        // so normally only "H" or "R" reach this branch.
        if (OpeneTAB == "H") SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_GAME_HISTORY(false, "", ""));
        else SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "Today"));
    }
    public void CLICK_CENCEL_BET()//Click Cancel Button to Cancel the Running bets
    {
        DC_SoundManager.Inst.PlaySFX(0);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_CANCEL_BET());
    }

    [SerializeField]
    GameObject BTN_ALLCLAIM, BTN_DETAILS, BTN_CLAIM, BTN_CENCEL, BTN_REFRESH, BTN_REPRINT, Custom_Report_Button;

    [SerializeField]
    Text Txt_TicketID_Details, Txt_GameID_Details, Txt_PlaayedAmount_Details, Txt_Won_Details, Txt_Result_Details;

    public void OPEN_FULL_DETAILS()//Open Full Details Box in the History,Custom and Result History Page of the Information Panel
    {
        DC_SoundManager.Inst.PlaySFX(0);
        GS.Inst.iTwin_Open(GameObject.Find("FullDetailsBox").gameObject);
    }
    /// <summary>
    /// Fills the details box and prefixes the played and won amounts with the rupee sign. It also
    /// keeps Data for Re-Print on the history and result tabs.
    /// </summary>
    public void SET_DetailsPAGE(string ticketid, string gameid, string totplayed, string result, string mainWon, JSONObject Data)
    {
        Txt_TicketID_Details.text = ticketid;
        Txt_GameID_Details.text = gameid;
        Txt_PlaayedAmount_Details.text = "₹" + totplayed;
        Txt_Result_Details.text = result;
        Txt_Won_Details.text = "₹" + mainWon;

        RePrintData = Data;
    }
    public void CLOSE_DETAILS_POP()//CLose Full Details Box in the History,Custom and Result History Page of the Information Panel
    {
        DC_SoundManager.Inst.PlaySFX(0);
        GS.Inst.iTwin_Close(GameObject.Find("FullDetailsBox").gameObject, 0.3f);
    }

    ///////////////////////////////

    // FR Custom Tab btton

    ///////////////////////////
    public void TODAY()//For TAB We OPEN TODAY Histrory
    {
        // The preset buttons send only a label string with empty dates. Unlike the tab buttons,
        // they play no sound and show no loader.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "Today"));
    }
    public void YESTARDAY()//For TAB We OPEN Yestarday Histrory
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "Yesterday"));
    }
    public void LAST_WEEK()//For TAB We OPEN Search Histrory of Last Week
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "Last week"));
    }
    public void THIS_WEEK()//For TAB We OPEN Search Histrory of This Week
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "This week"));
    }
    public void THIS_MONTH()//For TAB We OPEN Search Histrory of This Month
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_REPORT("", "", "This month"));
    }



    //END
}
