// Scene Double_Chanse (Two Chance, the DC_ scripts): the board of DC_GameManager with its 100 main
// boxes, andar and bahar boxes, Row and Column boxes, chips, F1/F2, the two wheels, timer, history,
// info panel with its calendar, advance draw, congratulation, sounds and the ticket printer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    [Scene("Double_Chanse")]
    static void TwoChance()
    {
        var root = Obj("DC_GameManager");
        var m = root.AddComponent<DC_GameManager>();
        foreach (var t in new[] { "TxtAdminText", "TxtGameID", "Txt_DROW_TIME", "TXT_NAME", "Txt_CurrentTime" })
            Set(m, t, Text(t, root));
        foreach (var t in new[] { "TxtTotalBalance", "TxtWinChips", "TxtPlayChips" })
            Set(m, t, Text(t, root, "0"));
        // Toggle_AC starts off, with m.AC as its handler. Last_BETBOX_LIST starts as an empty
        // list, not null.
        Wire(m, "Toggle_AC", Toggle("Toggle_AC", root, false, m.AC), "InputTicket_Text", Input("InputTicket_Text", root),
            "Last_BETBOX_LIST", new List<DC_Number_Henlder>());

        Add<DC_EventSystem>("DC_EventSystem", root);
        var sound = Add<DC_SoundManager>("DC_SoundManager", root);
        // There is one background clip and five effect clips. The spin sound has a source of its
        // own, apart from the other effects.
        Wire(sound, "BG", Clips("DC_BG", 1), "SFX", Clips("DC_SFX", 5), "BGAudio", Add<AudioSource>("BGAudio", sound.gameObject),
            "SFXAudio", Add<AudioSource>("SFXAudio", sound.gameObject), "SFXAdio_spin", Add<AudioSource>("SFXAdio_spin", sound.gameObject));

        // The wheels: outer blue (first digit), inner yellow (second digit).
        var wheels = Obj("Wheels", root);
        DC_Spinner Wheel(string name, string color)
        {
            var w = Add<DC_Spinner>(name, wheels);
            // Each wheel gets a single ease-in-out curve from (0,0) to (1,1). The cast needs the
            // wheel's transform to be a RectTransform.
            Wire(w, "animationCurves", new List<AnimationCurve> { AnimationCurve.EaseInOut(0, 0, 1, 1) }, "Spin_Rect", (RectTransform)w.transform, "SPIN_COLOR", color);
            return w;
        }
        var outer = Wheel("Wheel_Outer", "blue");
        var inner = Wheel("Wheel_Inner", "yellow");
        var winBox = Panel("WinValueBox", root);
        var xValue = Panel("SpinX_Value", root);
        Image("IMG_XValue", xValue);
        // The two circles are the wheels' own objects, not separate ones.
        Wire(m, "Spinner_Outer", outer, "Spinner_Inner", inner, "Spinner_Circle_1", outer.gameObject, "Spinner_Circle_2", inner.gameObject,
            "Txt_CenterSpin_Number", Text("Txt_CenterSpin_Number", winBox), "SpinX_Value_OBJ", xValue);

        var timer = Add<DC_TimerHendler>("DC_TimerHendler", root);
        Wire(timer, "TXT_Timer_Counter", Text("TXT_Timer_Counter", timer.gameObject, "0"), "FillerIMG", Image("IMG_TimerFill", timer.gameObject));
        Set(m, "TimerHendler", timer);

        // The boxes. Main boxes are labelled by DC_GameManager.Awake from their list index.
        var board = Obj("Board", root);
        DC_Number_Henlder Box(string name, string type, string color, string label = "")
        {
            var b = Add<DC_Number_Henlder>(name, board);
            b.gameObject.AddComponent<BoxCollider2D>();
            var bet = Obj(name + "_BetBox", b.gameObject);
            // The bet box starts at scale zero, out of sight, and the green and pink highlights
            // start inactive.
            bet.transform.localScale = Vector3.zero;
            var green = Obj(name + "_Green", b.gameObject);
            var pink = Obj(name + "_Pink", b.gameObject);
            green.SetActive(false);
            pink.SetActive(false);
            // MyFP_Group starts empty. Main boxes get theirs from the F1 loop below, and all other
            // boxes keep it empty.
            Wire(b, "BetBox", bet, "Txt_MyBet", Text("TxtBet_" + name, bet), "BoxNumber_Rect", Text("TxtNo_" + name, b.gameObject, label).transform,
                "Green_Anim_Box_OBJ", green, "Pink_Anim_Box_OBJ", pink, "BoxType", type, "Box_Color", color, "MyFP_Group", "",
                "All_Click_ChildBox", new List<DC_Number_Henlder>());
            return b;
        }
        // Colour follows the parity of the digit sum: Box_37 (3+7=10) is "G" and Box_12 (1+2=3) is
        // "P". Names run Box_00 to Box_99, so name and list index match.
        var main = Enumerable.Range(0, 100).Select(i => Box("Box_" + i.ToString("00"), "Jodi", (i / 10 + i % 10) % 2 == 0 ? "G" : "P")).ToList();
        var andar = Enumerable.Range(0, 10).Select(i => Box("Andar_" + i, "Andar", "B", i.ToString())).ToList();
        var bahar = Enumerable.Range(0, 10).Select(i => Box("Bahar_" + i, "Bahar", "Y", i.ToString())).ToList();
        for (int i = 0; i < 10; i++)
        {
            // Row_n takes main indices 10n to 10n+9, and Column_n takes every index ending in n,
            // so Column_3 gets 3, 13, ..., 93. AddRange enumerates at once, so each box keeps its
            // own ten.
            int n = i;
            Box("Row_" + n, "Row", "").All_Click_ChildBox.AddRange(main.Where((b, j) => j / 10 == n));
            Box("Column_" + n, "Column", "").All_Click_ChildBox.AddRange(main.Where((b, j) => j % 10 == n));
        }
        // Row and Column boxes are in none of these lists.
        Wire(m, "AllBox_LIST", main, "ANDAR_AllBox_LIST", andar, "BAHAR_AllBox_LIST", bahar);

        // F1 groups: each main box names the DC_FP_Group array that holds its index.
        var fp = Add<DC_FP_Group>("DC_FP_Group", root);
        // Fields fp0 to fp14 must exist as private instance int arrays, or GetField yields null
        // and this throws. An index outside 0..99 throws too. An index found in two arrays ends up
        // with the later group.
        for (int k = 0; k <= 14; k++)
            foreach (int i in (int[])typeof(DC_FP_Group).GetField("fp" + k, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fp))
                main[i].MyFP_Group = "fp" + k;

        var chips = Obj("Chips", root);
        // Each chip button is named by its value and carries that value as MyValue.
        foreach (int v in new[] { 5, 10, 20, 50, 100, 500 })
            Set(Button(v.ToString(), chips).gameObject.AddComponent<DC_Bet_Selection>(), "MyValue", v);

        Wire(m, "SP_F_Green", Sprite("F_Green"), "SP_F_Gray", Sprite("F_Gray"),
            "IMG_F1", Button("BTN_F1", root, () => m.BTN_F_Function("F1")).GetComponent<Image>(),
            "IMG_F2", Button("BTN_F2", root, () => m.BTN_F_Function("F2")).GetComponent<Image>(),
            "BTN_CLEAR", Button("BTN_CLEAR", root, m.CLICK_CLEAR), "BTN_REPET", Button("BTN_REPET", root, m.CLICK_REPET),
            "BTN_DOUBLE", Button("BTN_DOUBLE", root, m.CLICK_DOUBLE), "BTN_TRIPLE", Button("BTN_TRIPLE", root, m.CLICK_TRIPLE),
            "BTN_BET", Button("BTN_BET", root, m.BET_SEND));
        m.IMG_F1.sprite = m.IMG_F2.sprite = m.SP_F_Gray;
        Button("BTN_Close", root, m.CLOSE_GAME);

        var history = Add<DC_History>("DC_History", root);
        Wire(history, "_History_Andar", Texts("TxtHistAndar", history.gameObject, 10), "_History_Bahar", Texts("TxtHistBahar", history.gameObject, 10),
            "_History_Double", Texts("TxtHistDouble", history.gameObject, 10), "_History_Time", Texts("TxtHistTime", history.gameObject, 10));

        var congrats = Panel("DC_Congrats", root).AddComponent<DC_Congrats>();
        Set(congrats, "TXT_WON_AMOUNT", Text("TXT_WON_AMOUNT", congrats.gameObject));

        // The info panel is built inside this call. Its open button is stored on the manager, but
        // the advance draw button below is not.
        Set(m, "BTN_INFO", Button("BTN_INFO", root, TwoChanceInfo(root).OPEN_INFO_SCREEN));
        Button("BTN_AdvanceDraw", root, TwoChanceAdvanceDraw(root).CLICK_ADVANCE_DRAW_TIME);
        Printer(root);
    }

    /// <summary>DC_GameInfo's panel: tabs, calendar, list rows, details box and its buttons.</summary>
    static DC_GameInfo TwoChanceInfo(GameObject root)
    {
        var panel = Panel("DC_GameInfo", root);
        var info = panel.AddComponent<DC_GameInfo>();
        var scroll = Scroll("InfoScroll", panel, out var content, "Game_InfoContent");
        foreach (var h in new[] { "DetailsHeader_History", "DetailsHeader_Report", "DetailsHeader_ResultHistory" }) Obj(h, panel);

        var calendar = Add<CalendarController>("CalendarController", panel);
        var days = Obj("CalendarPanel", calendar.gameObject);
        days.SetActive(false);
        Wire(calendar, "_calendarPanel", days, "TxtMonth", Text("TxtMonth", days));
        // Day buttons cover the month current at build time, so a scene built in April gets 30.
        // day copies d because the lambdas capture the variable, and capturing d would hand every
        // button 31, its value after the loop.
        for (int d = 1; d <= DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); d++)
        {
            int day = d;
            Button("BTN_Day" + day, days, () => calendar.PICK_DAY(day));
        }

        var presets = Obj("Custom_Report_Button", panel);
        Button("BTN_Today", presets, info.TODAY);
        Button("BTN_Yesterday", presets, info.YESTARDAY);
        Button("BTN_LastWeek", presets, info.LAST_WEEK);
        Button("BTN_ThisWeek", presets, info.THIS_WEEK);
        Button("BTN_ThisMonth", presets, info.THIS_MONTH);

        var details = Panel("FullDetailsBox", panel);
        Button("BTN_Details_Close", details, info.CLOSE_DETAILS_POP);
        var from = Button("BTN_From_CAL", panel, info.CLICK_FROM_CALANDR);
        var to = Button("BTN_To_CAL", panel, info.CLICK_TO_CALANDER);

        // Each prefab is named after its row type, and each text name is also the field it fills
        // on that type.
        GameObject Row<T>(params string[] texts) where T : Component => Prefab(typeof(T).Name, r =>
        {
            r.AddComponent<Image>();
            r.AddComponent<Button>();
            var c = r.AddComponent<T>();
            foreach (var t in texts) Set(c, t, Text(t, r));
        });
        var hist = Row<DC_PFB_Hist>("TxtTick_ID", "TxtGame_ID", "Txt_Played", "Txt_Won", "Txt_End", "Txt_Status", "Txt_Drow_TIme", "Txt_Ticket_Time", "TxtResult");
        // Only the history row's button calls ON_ROW_Click. The report and result rows get a
        // Button with no listener.
        hist.GetComponent<Button>().onClick.AddPersistentListener(hist.GetComponent<DC_PFB_Hist>().ON_ROW_Click);
        Wire(info, "TxtFrom_CAL", Text("TxtFrom_CAL", from.gameObject), "Txt_To_CAL", Text("Txt_To_CAL", to.gameObject),
            "BG_GAMEHISTORY", Button("BTN_Info_History", panel, info.CLICK_GAME_HISTORY).GetComponent<Image>(),
            "BG_GAMEREPORT", Button("BTN_Info_Report", panel, info.CLICK_GAME_REPORT).GetComponent<Image>(),
            "BG_RESULT_HISTORY", Button("BTN_Info_ResultHistory", panel, info.CLICK_RESULT_HISTORY).GetComponent<Image>(),
            "Select_HISTORY_REPORT_IMG", Sprite("Tab_Selected"), "UN_Select_HISTORY_REPORT_IMG", Sprite("Tab_Unselected"),
            "PFB_GAME_HIST", hist,
            "PFB_GAME_REPORT", Row<DC_PFB_Report>("TxtName", "TxtPlay", "TxtWin", "TxtClaim", "TxtUnClaim", "TxtEnd", "TxtCOMM", "TxtNTP"),
            "PFB_RESULT_HISTORY", Row<DC_PFB_RESULT_HIST>("Txt_Drow_TIme", "TxtResult"),
            "Scroll_HistAndReport", scroll, "Scroll_Content", content,
            "BTN_ALLCLAIM", Button("BTN_ALLCLAIM", panel, info.CLICK_ALL_CLAIM).gameObject,
            "BTN_DETAILS", Button("BTN_DETAILS", panel, info.OPEN_FULL_DETAILS).gameObject,
            "BTN_CLAIM", Button("BTN_CLAIM", panel, info.CLICL_SINGLE_CLAIM).gameObject,
            "BTN_CENCEL", Button("BTN_CENCEL", panel, info.CLICK_CENCEL_BET).gameObject,
            "BTN_REFRESH", Button("BTN_REFRESH", panel, info.CLICK_REFRESH).gameObject,
            "BTN_REPRINT", Button("BTN_REPRINT", panel, info.CLICL_REPRINT).gameObject,
            "Custom_Report_Button", presets,
            "Txt_TicketID_Details", Text("Txt_TicketID_Details", details), "Txt_GameID_Details", Text("Txt_GameID_Details", details),
            "Txt_PlaayedAmount_Details", Text("Txt_PlaayedAmount_Details", details), "Txt_Won_Details", Text("Txt_Won_Details", details),
            "Txt_Result_Details", Text("Txt_Result_Details", details));
        Button("BTN_View", panel, info.CLICL_VIEW);
        Button("BTN_Info_Close", panel, info.CLOSE_INFO_SCREEN);
        return info;
    }

    /// <summary>DC_AdvanceDraw_Hendler's panel with its time-slot row prefab.</summary>
    static DC_AdvanceDraw_Hendler TwoChanceAdvanceDraw(GameObject root)
    {
        var panel = Panel("DC_AdvanceDraw", root);
        var adv = panel.AddComponent<DC_AdvanceDraw_Hendler>();
        var slot = Prefab("DC_PFB_AdvanceDraw", r =>
        {
            r.AddComponent<Image>();
            Wire(r.AddComponent<DC_PFB_AdvanceDraw>(), "TxtTime", Text("TxtTime", r), "Time_Toggle", Toggle("Time_Toggle", r));
        });
        // TimeSloteParent is a plain object here, not scroll content as in Single Chance's advance
        // draw.
        Wire(adv, "_AdvanceDraw", slot.GetComponent<DC_PFB_AdvanceDraw>(), "TimeSloteParent", Obj("TimeSlots", panel).transform,
            "Input_NoOfTicks", Input("Input_NoOfTicks", panel));
        Button("BTN_Adv_Select", panel, adv.Btn_Select_Count_Tick);
        Button("BTN_Adv_Clear", panel, adv.Clear);
        Button("BTN_Adv_Close", panel, adv.Close_SC);
        // Only this advance draw has a send-and-print button.
        Button("BTN_Adv_SendPrint", panel, adv.SEND_BET_AND_PRINT_ADVANC_DRAW);
        return adv;
    }
}
