using System.Text.Json.Nodes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Two Chance (scene Double_Chanse) against the server stand-in with Scripts/twochance.json.
public class TwoChanceTests
{
    /// <summary>
    /// An expression-bodied property, so Inst is read again on every use instead of being held;
    /// after the scene reload in the rejoin test it returns whatever Inst holds then.
    /// </summary>
    static DC_GameManager M => DC_GameManager.Inst;

    /// <summary>Joins the scene with Scripts/twochance.json, changed by edit if given.</summary>
    static Session Join(bool print = false, bool last10 = false, Action<JsonNode> edit = null)
    {
        var script = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Scripts", "twochance.json")));
        // edit runs before ToJsonString, so its changes are what the Session gets; a null edit
        // leaves the file unchanged.
        edit?.Invoke(script);
        var s = new Session(script.ToJsonString(), scene: "Double_Chanse", print: print, last10: last10);
        // The join counts as done once the id reads a bare "G42"; ids from a later timer-start
        // event show with a "GAME ID : " prefix.
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "G42"), "no join");
        return s;
    }

    /// <summary>
    /// An empty label means the box holds no stake, and many assertions compare against "".
    /// </summary>
    static string Bet(string box) => Host.Target("TxtBet_" + box).GetComponent<Text>().text;
    /// <summary>
    /// Panels count as shown when their x scale is above zero and as hidden when it has been scaled
    /// down to zero.
    /// </summary>
    static bool Open(string name) => Host.Target(name).transform.localScale.x > 0;
    /// <summary>
    /// Unity reports Euler angles from 0 to 360, so the expected values are written in that range.
    /// </summary>
    static float Angle(string wheel) => Host.Target(wheel).transform.rotation.eulerAngles.z;
    /// <summary>
    /// Takes boxes whose own-bet label is not empty, in AllBox_LIST order, and cuts the first four
    /// characters of the name, so "Box_07" gives "07".
    /// </summary>
    static string[] Staked() => M.AllBox_LIST.Where(b => b.Txt_MyBet.text != "").Select(b => b.name[4..]).ToArray();

    [Fact]
    public void JoinShowsTheBoardAndRunsTheCountdown()
    {
        using var s = Join();
        // Joining sends auto-claim off. The 2 passed further down waits for a second send of the
        // same event, which here comes from the toggle.
        Assert.Equal("false", s.WaitForSent("TWO_CHANCE_AUTO_ON_OFF").GetField("data").GetField("auto_claim").ToString());
        Assert.Single(s.Sent("TWO_CHANCE_GAME_INFO"));
        s.Host.Do("toggle Toggle_AC");
        Assert.Equal("true", s.WaitForSent("TWO_CHANCE_AUTO_ON_OFF", 2).GetField("data").GetField("auto_claim").ToString());

        Assert.Equal(("1000", "demo", "10:45"), (s.Text("TxtTotalBalance"), s.Text("TXT_NAME"), s.Text("Txt_DROW_TIME")));
        // Slot 9 holds the latest result, 47, which also matches the centre number checked next.
        Assert.Equal(new[] { "01", "12", "23", "34", "45", "56", "67", "78", "89", "47" }, Enumerable.Range(0, 10).Select(i => s.Text("TxtHistDouble" + i)));
        Assert.Equal("47", s.Text("Txt_CenterSpin_Number"));
        Assert.Equal((326f, 35f), (Angle("Wheel_Outer"), Angle("Wheel_Inner")));

        Assert.Equal("00:30", s.Text("TXT_Timer_Counter"));
        Assert.True(M.CLICK_ACTION && M.BTN_BET.interactable);
        // Frames counts seconds: 30 minus 19 leaves 00:11, and betting is still open.
        s.Frames(19);
        Assert.Equal("00:11", s.Text("TXT_Timer_Counter"));
        Assert.True(M.BTN_BET.interactable);
        s.Frames(1);
        Assert.Equal("00:10", s.Text("TXT_Timer_Counter"));
        // The next second reaches 00:10, and betting, clicking and double all lock.
        Assert.False(M.CLICK_ACTION || M.BTN_BET.interactable || M.BTN_DOUBLE.interactable);
    }

    [Fact]
    public void RoundCountsDownOpensBettingAndSendsTheStakeAt11Seconds()
    {
        // With last10 set, the stake on the board goes out without a Bet click once the counter
        // reaches 00:11.
        using var s = Join(last10: true);
        // Once the admin text has counted 3, 2, 1, it switches to "Place your chips".
        s.Push("""{"en":"TWO_CHANCE_INIT_GAME","data":{"time":3,"msg":"New round"}}""");
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "New round in 3"));
        s.Frames(1);
        Assert.Equal("New round in 2", s.Text("TxtAdminText"));
        s.Frames(2);
        Assert.Equal("Place your chips", s.Text("TxtAdminText"));

        s.Host.Do("click Box_07");
        s.Push("""{"en":"TWO_CHANCE_GAME_TIMER_START","data":{"timer":13,"game_id":"G43"}}""");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "GAME ID : G43"));
        // The chip placed on Box_07 before the timer started is gone, because the timer-start
        // event clears the board.
        Assert.Equal(("", "00:13"), (Bet("Box_07"), s.Text("TXT_Timer_Counter")));
        Assert.True(M.CLICK_ACTION && M.BTN_BET.interactable);
        s.Host.Do("click Box_09");
        s.Frames(2);
        Assert.Equal("00:11", s.Text("TXT_Timer_Counter"));
        // With no chip chosen, each stake is the default of 5.
        Assert.Equal("5", s.WaitForSent("TWO_CHANCE_PLACE_BET").GetField("data").GetField("card_details").GetField("jodi").GetField("09").ToString());
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Bet successfully placed"));
        s.Frames(1);
        // One more second passes and still only one send exists, so the automatic send happens
        // once.
        Assert.Single(s.Sent("TWO_CHANCE_PLACE_BET"));
        Assert.False(M.CLICK_ACTION || M.BTN_BET.interactable);

        // the next round starts its play total at 0
        s.Push("""{"en":"TWO_CHANCE_GAME_TIMER_START","data":{"timer":30,"game_id":"G44"}}""");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "GAME ID : G44"));
        s.Host.Do("click Box_07");
        Assert.Equal(("5", "5"), (Bet("Box_07"), s.Text("TxtPlayChips")));
    }

    [Fact]
    public void BetBoardStakesAndSendsAndPrints()
    {
        using var s = Join(print: true);
        s.Host.Do("click 10");
        // The chosen chip grows to 1.1 and the others stay at 1.
        Assert.Equal((10, 1.1f, 1f), (M.Selected_Bet_Amount, Host.Target("10").transform.localScale.x, Host.Target("5").transform.localScale.x));
        // Bet on an empty board sends nothing; the Single check near the end counts only the later
        // send.
        s.Host.Do("click BTN_BET");
        s.Host.Do("click Box_07");
        s.Host.Do("click Andar_3");
        // Two 10 chips make a play total of 20, and the balance drops from 1000 to 980.
        Assert.Equal(("10", "10", "20", "980"), (Bet("Box_07"), Bet("Andar_3"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        s.Host.Do("rclick Box_07");
        s.Host.Do("click Row_2");
        // The right click takes back all of Box_07's 10. Row_2 puts 10 on each box 20 to 29, so
        // play is 10 on Andar_3 plus 100, or 110, and the balance is 890.
        Assert.Equal(("", "110", "890"), (Bet("Box_07"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        Assert.Equal(Enumerable.Range(20, 10).Select(i => i.ToString()), Staked());
        s.Host.Do("hold Box_05 1");
        // Holding for a second repeats 10-chip stakes. The range allows one step of timing slack.
        Assert.InRange(int.Parse(Bet("Box_05")), 200, 210);
        s.Host.Do("click BTN_CLEAR");
        Assert.Equal(("", "0", "1000"), (Bet("Box_05"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        // a stake taken off whole goes back to the balance, whatever chip is chosen by then
        s.Host.Do("click Box_05");
        s.Host.Do("click 50");
        s.Host.Do("rclick Box_05");
        // The 10 placed with the earlier chip is fully refunded even though 50 is now chosen.
        Assert.Equal(("", "0", "1000"), (Bet("Box_05"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        s.Host.Do("click 10");

        s.Host.Do("click BTN_F1");
        s.Host.Do("click Box_11");
        // F1 pairs each digit, or that digit plus 5 mod 10, in both orders, so 11 gives 11, 16, 61
        // and 66.
        Assert.Equal(new[] { "11", "16", "61", "66" }, Staked());
        s.Host.Do("click BTN_F1");
        s.Host.Do("click BTN_F2");
        Assert.Equal(20, Staked().Length);
        s.Host.Do("click BTN_CLEAR");
        s.Host.Do("click Bahar_4");
        s.Host.Do("click BTN_DOUBLE");
        // After double the stake is 20 while the play label reads 10.
        Assert.Equal(("20", "10"), (Bet("Bahar_4"), s.Text("TxtPlayChips")));
        s.Host.Do("click BTN_TRIPLE");
        // Triple works on the doubled stake: 20 × 3 = 60.
        Assert.Equal("60", Bet("Bahar_4"));

        s.Host.Do("click 500");
        s.Host.Do("click Box_00");
        s.Host.Do("click Box_01");
        // With 490 left, a second 500 chip leaves Box_01 empty.
        Assert.Equal(("500", "", "510", "490"), (Bet("Box_00"), Bet("Box_01"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));

        s.Host.Do("hover Box_00");
        s.Host.Do("hover Box_01");
        // Hovering leaves the green mark off on the staked Box_00 and turns the pink mark on for
        // the empty Box_01.
        Assert.Equal((false, true), (Host.Target("Box_00").transform.Find("Box_00_Green").gameObject.activeSelf, Host.Target("Box_01").transform.Find("Box_01_Pink").gameObject.activeSelf));
        s.Host.Do("hover 50");
        s.Frames(0.5f);
        // The hovered chip scales up to 1.1 over half a second; the 3 is decimal precision.
        Assert.Equal(1.1f, Host.Target("50").transform.localScale.x, 3);

        s.Host.Do("click BTN_BET");
        var details = s.WaitForSent("TWO_CHANCE_PLACE_BET").GetField("data").GetField("card_details");
        // Only staked entries go into card_details, grouped as jodi and bahar.
        Assert.Equal("""{"jodi":{"00":500},"bahar":{"4":60}}""", details.ToString());
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Bet successfully placed" && s.Prints().Length == 1));
        Assert.Single(s.Sent("TWO_CHANCE_PLACE_BET"));
        // The printed ticket puts the jodi and bahar entries side by side in fixed columns; "B4"
        // is the bahar 4 stake.
        Assert.Contains("  00          500             B4          60\n", s.Prints()[0]);
        // After a printed bet the board is cleared; the Repeat test shows the stakes staying when
        // printing is off.
        Assert.Equal(("", "0"), (Bet("Box_00"), s.Text("TxtPlayChips")));
        s.Host.Do("click BTN_REPET");
        // Repeat puts back the last stakes sent: 500 plus 60 makes 560.
        Assert.Equal(("500", "60", "560"), (Bet("Box_00"), Bet("Bahar_4"), s.Text("TxtPlayChips")));
    }

    [Fact]
    public void SpinTurnsTheWheelsAndTheWinShows()
    {
        using var s = Join();
        // During a spin the win box hides. After 8 seconds the wheels stop, and the centre and
        // multiplier image show the win card and reward.
        s.Push("""{"en":"TWO_CHANCE_START_SPIN","data":{"timer":0,"win_card":"58","reward":3}}""");
        Assert.True(s.WaitFor(() => !Open("WinValueBox")));
        s.Frames(8);
        Assert.Equal((72f, 288f), (Angle("Wheel_Outer"), Angle("Wheel_Inner")));
        Assert.Equal("58", s.Text("Txt_CenterSpin_Number"));
        Assert.True(Open("WinValueBox") && Open("SpinX_Value"));
        Assert.Equal("XValues/3", Host.Target("IMG_XValue").GetComponent<Image>().sprite.name);

        s.Push("""{"en":"TWO_CHANCE_WINNER_DECLARE","data":{"next_deal_time":"11:00","last_win_cards":["58|3|10:45:00"]}}""");
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "11:00"));
        // The entry "58|3|10:45:00" splits into andar 5, bahar 8, double 58 and a time cut to
        // hours and minutes, shown in slot 0.
        Assert.Equal(("5", "8", "58", "10:45"), (s.Text("TxtHistAndar0"), s.Text("TxtHistBahar0"), s.Text("TxtHistDouble0"), s.Text("TxtHistTime0")));

        s.Push("""{"en":"TWO_CHANCE_WIN","data":{"win_amount":150}}""");
        Assert.True(s.WaitFor(() => s.Text("TxtWinChips") == "150"));
        s.Frames(1);
        Assert.Equal("150", s.Text("TXT_WON_AMOUNT"));
        s.Frames(4.5f);
        // The congratulation panel is closed 5.5 seconds after the push.
        Assert.False(Open("DC_Congrats"));
        s.Frames(14);
        Assert.Equal("150", s.Text("TxtWinChips"));
        s.Frames(1);
        // The win total stays up at 19.5 seconds and reads 0 by 20.5.
        Assert.Equal("0", s.Text("TxtWinChips"));
    }

    [Fact]
    public void InfoPanelListsRowsAndSendsItsRequests()
    {
        // Today's report is empty; the later ones have a row.
        using var s = Join(print: true, edit: j => j["TWO_CHANCE_REPORT"]["reply"] = new JsonArray(JsonNode.Parse("""{"data":{"game_lists":[]}}"""), j["TWO_CHANCE_REPORT"]["reply"].DeepClone()));
        s.Host.Do("click BTN_INFO");
        // Opening the panel asks for unfiltered history.
        Assert.Equal("false", s.WaitForSent("TWO_CHANCE_GAME_HISTORY").GetField("data").GetField("is_filter").ToString());
        var rows = Host.Target("Game_InfoContent").transform;
        Assert.True(s.WaitFor(() => rows.childCount == 2));
        Assert.Equal(("T1", "₹100", "₹30", "Not claim"), (s.Text("Txt_TicketID_Details"), s.Text("Txt_PlaayedAmount_Details"), s.Text("Txt_Won_Details"), rows.GetChild(0).Find("Txt_Status").GetComponent<Text>().text));
        rows.GetChild(1).GetComponent<Button>().Click();
        // Clicking a row fills the details, stores the row's data id and tints the row green.
        Assert.Equal(("T2", "h2", Color.green), (s.Text("Txt_TicketID_Details"), DC_GameInfo.Inst.SelectedRow_DATA_ID, rows.GetChild(1).GetComponent<Image>().color));
        s.Host.Do("click BTN_REPRINT");
        Assert.True(s.WaitFor(() => s.Prints().Length == 1));
        Assert.Contains("Ticket Id : T2", s.Prints()[0]);

        s.Host.Do("click BTN_CENCEL");
        // Cancel sends the row's data id h2, while claim below sends the ticket id T2.
        Assert.Equal("h2", s.WaitForSent("TWO_CHANCE_CANCEL_BET").GetField("data").GetField("g_id").str);
        // Each of cancel, claim, all-claim and refresh asks for history again, so the history
        // count rises 2, 3, 4, 5.
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Ticket successfully cancelled." && s.Sent("TWO_CHANCE_GAME_HISTORY").Count == 2));
        s.Frames(0.5f);
        Assert.Equal(0, rows.childCount);
        s.Host.Do("click BTN_CLAIM");
        Assert.Equal("T2", s.WaitForSent("TWO_CHANCE_CLAIM_TICKET").GetField("data").GetField("ticketID").str);
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "30" && s.Sent("TWO_CHANCE_GAME_HISTORY").Count == 3));
        s.Host.Do("click BTN_ALLCLAIM");
        Assert.True(s.WaitFor(() => s.Sent("TWO_CHANCE_ALL_CLAIM").Count == 1 && s.Sent("TWO_CHANCE_GAME_HISTORY").Count == 4));
        s.Host.Do("click BTN_REFRESH");
        s.WaitForSent("TWO_CHANCE_GAME_HISTORY", 5);

        s.Host.Do("click BTN_Info_Report");
        // Today's empty report gives no rows and hides the claim button.
        Assert.True(s.WaitFor(() => rows.childCount == 0 && !Open("BTN_CLAIM")));
        // Reprint of an empty report throws in the script: the exception is logged and the terminal goes on
        var log = new List<string>();
        // Log output is captured. finally puts Console.WriteLine back even if Do throws, so later
        // tests are unaffected.
        Debug.Output = log.Add;
        try { s.Host.Do("click BTN_REPRINT"); }
        finally { Debug.Output = Console.WriteLine; }
        Assert.Contains(log, line => line.StartsWith("System.NullReferenceException"));
        s.Host.Do("click BTN_Yesterday");
        Assert.True(s.WaitFor(() => rows.childCount == 1));
        Assert.Equal("275", rows.GetChild(0).Find("TxtNTP").GetComponent<Text>().text);
        // With Today and Yesterday, each filter button sends one report request, six in order in
        // all.
        foreach (var b in new[] { "BTN_LastWeek", "BTN_ThisWeek", "BTN_ThisMonth" }) s.Host.Do("click " + b);
        s.Host.Do("click BTN_From_CAL");
        s.Host.Do("click BTN_Day3");
        s.Host.Do("click BTN_To_CAL");
        s.Host.Do("click BTN_Day5");
        s.Host.Do("click BTN_View");
        var custom = s.WaitForSent("TWO_CHANCE_REPORT", 6).GetField("data");
        Assert.Equal(new[] { "Today", "Yesterday", "Last week", "This week", "This month", "Custom" }, s.Sent("TWO_CHANCE_REPORT").Select(r => r.GetField("data").GetField("filter_type").str));
        // Custom dates are day/month/year for the current month, with the month not zero-padded.
        var month = DateTime.Now.ToString("/M/yyyy");
        Assert.Equal(("3" + month, "5" + month), (custom.GetField("start_date").str, custom.GetField("end_date").str));

        s.Host.Do("click BTN_Info_ResultHistory");
        // Result history reuses the custom start date chosen above.
        Assert.Equal("3" + month, s.WaitForSent("TWO_CHANCE_RESULTS_HISTORY").GetField("data").GetField("start_date").str);
        Assert.True(s.WaitFor(() => rows.childCount == 2 && rows.GetChild(1).Find("TxtResult").GetComponent<Text>().text == "12"));
        s.Host.Do("click BTN_Info_Close");
        s.Frames(0.5f);
        Assert.False(Open("DC_GameInfo"));
    }

    [Fact]
    public void AdvanceDrawTicksSlotsAndPrintsOneTicketPerDraw()
    {
        // Drops the first scripted place-bet reply for this test's one advance send.
        using var s = Join(print: true, edit: j => j["TWO_CHANCE_PLACE_BET"]["reply"].AsArray().RemoveAt(0));
        s.Host.Do("click 10");
        s.Host.Do("click Box_07");
        s.Host.Do("click BTN_AdvanceDraw");
        var slots = Host.Target("TimeSlots").transform;
        Assert.True(s.WaitFor(() => slots.childCount == 4 && Open("DC_AdvanceDraw")));
        Toggle Slot(int i) => slots.GetChild(i).GetComponent<DC_PFB_AdvanceDraw>().Time_Toggle;
        // Slot 0 is closed to choice; slot 1 is the running draw.
        Assert.False(Slot(0).interactable);
        s.Host.Do("type Input_NoOfTicks 2");
        s.Host.Do("click BTN_Adv_Select");
        // Two ticks switch on the running draw and the slot after it.
        Assert.Equal(new[] { false, true, true, false }, Enumerable.Range(0, 4).Select(i => Slot(i).isOn));
        // The 10 stake counts once for the running draw and once for each further slot: 10 + 10 =
        // 20, and adding slot 3 makes 30.
        Assert.Equal("20", s.Text("TxtPlayChips"));
        Slot(3).isOn = true;
        Assert.Equal("30", s.Text("TxtPlayChips"));
        Slot(2).isOn = false;
        Assert.Equal("20", s.Text("TxtPlayChips"));
        // the running draw adds nothing, so switching it off takes nothing
        Slot(1).isOn = false;
        Assert.Equal("20", s.Text("TxtPlayChips"));
        Slot(1).isOn = true;

        s.Host.Do("click BTN_Adv_SendPrint");
        var data = s.WaitForSent("TWO_CHANCE_PLACE_BET").GetField("data");
        // Slot 2 is off, so the sent times are slots 1 and 3.
        Assert.Equal(("""["11:00","11:30"]""", """{"jodi":{"07":10}}""", "true"), (data.GetField("advance_bet_times").ToString(), data.GetField("card_details").ToString(), data.GetField("advance_bet").ToString()));
        Assert.True(s.WaitFor(() => s.Prints().Length == 2));
        // Each print is cut at its labels to get a two-character ticket id and a five-character
        // draw time; there is one ticket per draw.
        Assert.Equal(new[] { "A1 11:00", "A2 11:30" }, s.Prints().Select(p => p.Split("Ticket Id : ")[1][..2] + " " + p.Split("Draw Time : ")[1][..5]));
        Assert.Contains("JODI07    10", s.Prints()[1]);
    }

    [Fact]
    public void CloseShowsAnErrorThenLeavesForHome()
    {
        using var s = Join();
        s.Host.Do("click BTN_Close");
        // The first close reply is an error shown in the message box, and leaving needs a second
        // close.
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Round is running"));
        Assert.Equal("GAME LEAVE ERROR", CommenMSG.Inst.TxtTitle.text);
        s.Host.Do("click BTN_Close");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
        Assert.Equal(2, s.Sent("TWO_CHANCE_CLOSE_GAME").Count);
    }

    [Fact]
    public void FGroupsStakeTheirBoxes()
    {
        using var s = Join();
        s.Host.Do("click BTN_F1");
        s.Host.Do("click Box_15");
        Assert.Equal(new[] { "01", "06", "10", "15", "51", "56", "60", "65" }, Staked());
        s.Host.Do("click Andar_2");
        Assert.Equal(("5", 8), (Bet("Andar_2"), Staked().Length));
        s.Host.Do("click BTN_F2");
        Assert.Equal(("", M.SP_F_Gray, M.SP_F_Gray), (M.Selected_F_Func, M.IMG_F1.sprite, M.IMG_F2.sprite));
        s.Host.Do("click BTN_CLEAR");
        s.Host.Do("click BTN_F2");
        Assert.Equal(M.SP_F_Green, M.IMG_F2.sprite);
        Assert.Equal(new[] { 0, 5, 11, 16, 22, 27, 33, 38, 44, 49, 50, 55, 61, 66, 72, 77, 83, 88, 94, 99 }.Select(i => i.ToString("00")), Staked());
        s.Host.Do("click Box_03");
        Assert.Equal(20, Staked().Length);
    }

    [Fact]
    public void RepeatIsEnabledOnlyWithAnEmptyBoard()
    {
        using var s = Join();
        // Repeat is disabled until the board is empty; it is enabled only once every stake, box
        // and andar alike, has been removed.
        Assert.False(M.BTN_REPET.interactable);
        s.Host.Do("click Box_01");
        s.Host.Do("click Box_02");
        s.Host.Do("click Andar_1");
        s.Host.Do("rclick Box_01");
        Assert.False(M.BTN_REPET.interactable);
        s.Host.Do("rclick Box_02");
        Assert.False(M.BTN_REPET.interactable);
        s.Host.Do("rclick Andar_1");
        Assert.True(M.BTN_REPET.interactable);
        s.Host.Do("click Box_02");
        s.Host.Do("click Andar_1");
        Assert.False(M.BTN_REPET.interactable);
        // without printing the sent stakes stay, and Repeat stays locked with the rest of the board
        s.Host.Do("click BTN_BET");
        Assert.False(M.BTN_REPET.interactable || M.BTN_BET.interactable);
        s.Push("""{"en":"TWO_CHANCE_GAME_TIMER_START","data":{"timer":30,"game_id":"G43"}}""");
        Assert.True(s.WaitFor(() => M.BTN_BET.interactable));
        // The timer start clears the stakes kept from the unprinted bet and enables Repeat.
        Assert.Equal(("", "", true), (Bet("Box_02"), Bet("Andar_1"), M.BTN_REPET.interactable));
        s.Host.Do("click BTN_REPET");
        // Repeat restores 5 + 5 and disables itself again.
        Assert.Equal(("5", "5", "10", false), (Bet("Box_02"), Bet("Andar_1"), s.Text("TxtPlayChips"), M.BTN_REPET.interactable));
    }

    [Fact]
    public void MultiplierShowsOnlyWhenNotZeroAndHistorySplitsTheResult()
    {
        using var s = Join();
        Assert.Equal(("4", "7", "47", "10:30"), (s.Text("TxtHistAndar9"), s.Text("TxtHistBahar9"), s.Text("TxtHistDouble9"), s.Text("TxtHistTime9")));
        s.Frames(0.5f);
        Assert.True(Open("SpinX_Value"));
        // The multiplier from the join state shows half a second in.
        Assert.Equal("XValues/2", Host.Target("IMG_XValue").GetComponent<Image>().sprite.name);
        s.Push("""{"en":"TWO_CHANCE_START_SPIN","data":{"timer":0,"win_card":"90","reward":0}}""");
        Assert.True(s.WaitFor(() => !Open("WinValueBox")));
        s.Frames(8);
        Assert.Equal("90", s.Text("Txt_CenterSpin_Number"));
        // A reward of 0 leaves the multiplier panel hidden.
        Assert.False(Open("SpinX_Value"));
    }

    [Fact]
    public void RejoinWithTenSecondsOrLessLocksAtOnceAndCountsTheRest()
    {
        using var s = Join(edit: j =>
        {
            // Join at 8 seconds, below the 10 that locks betting. The second array entry is a spin
            // state with win card 58 and one fewer history entry, for the rejoin below.
            j["TWO_CHANCE_GAME_INFO"]["reply"]["data"]["timer"] = 8;
            var spin = j["TWO_CHANCE_GAME_INFO"]["reply"].DeepClone();
            (spin["data"]["game_state"], spin["data"]["timer"], spin["data"]["win_card"]) = ("start_spin", 5, "58");
            spin["data"]["last_win_cards"].AsArray().RemoveAt(9);
            j["TWO_CHANCE_GAME_INFO"]["reply"] = new JsonArray(j["TWO_CHANCE_GAME_INFO"]["reply"].DeepClone(), spin);
        });
        s.Frames(0.1f);
        Assert.Equal("00:08", s.Text("TXT_Timer_Counter"));
        Assert.False(M.CLICK_ACTION || M.BTN_BET.interactable);
        // The fill starts just under full, with a narrow range for frame timing.
        Assert.InRange(Host.Target("IMG_TimerFill").GetComponent<Image>().fillAmount, 892f / 900, 893f / 900);
        s.Frames(7.5f);
        Assert.Equal("00:01", s.Text("TXT_Timer_Counter"));
        s.Frames(1);
        // At the end the counter shows a bare "0", not mm:ss, and the fill is empty.
        Assert.Equal(("0", 0f), (s.Text("TXT_Timer_Counter"), Host.Target("IMG_TimerFill").GetComponent<Image>().fillAmount));

        // a rejoin after a result was saved locally shows the server's win card
        s.Push("""{"en":"TWO_CHANCE_WINNER_DECLARE","data":{"next_deal_time":"11:00","last_win_cards":["47|2|10:30:00"]}}""");
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "11:00"));
        // The reload joins again, and the second game-info reply, the spin state, answers it.
        s.Host.Do("scene Double_Chanse");
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "10:45"));
        Assert.Equal("58", s.Text("Txt_CenterSpin_Number"));
    }
}
