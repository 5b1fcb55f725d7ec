/*
 * Tests the three Single Chance scenes through Session and spintowin.json; the event prefix
 * SINGLE_CHANCE, SINGLE_CHANCE_TWO or SINGLE_CHANCE_THREE tells them apart. The round tests share
 * FollowRound and WalletAndLeave, which follow the script's timed round and then leave. The other
 * tests use Quiet, the script without its pushes, so that no new round clears the screens they
 * inspect. Those tests open panels with SelectFirstRow and check claim outcomes, the advance draw,
 * and the cancel, account, report, reprint and result panels. They count GAME_HISTORY requests to
 * tell which replies ask for the history again.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Single Chance: SpinToWin, SpinToWin_Coupen and SpinToWin_Grand (script spintowin.json).</summary>
public class SpinToWinTests
{
    /// <summary>The script without its round pushes, for the screens that a new round would clear.</summary>
    static string Quiet()
        => Session.WithoutPushes("spintowin.json");

    /// <summary>Join, new round, countdown, spin, result and history: the script's round.</summary>
    static void FollowRound(Session s)
    {
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "G1"));
        // The join fills timer 01:00, last result 5, draw time 10:15, and a history whose last
        // slot 9 holds 9.
        Assert.Equal("01:00", s.Text("TXT_Timer_Counter"));
        Assert.Equal("5", s.Text("TxtWinCard"));
        Assert.Equal("10:15", s.Text("Txt_DROW_TIME"));
        Assert.Equal("9", s.Text("TxtHistResult9"));
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText").StartsWith("New round in")));
        // The new-round countdown message comes first, then "Timer Strarted" together with the
        // prefixed game id G2.
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Timer Strarted"));
        Assert.Equal("GAME ID : G2", s.Text("TxtGameID"));
        // Reaching 00:29 shows that the counter ticks down from the new round's start.
        Assert.True(s.WaitFor(() => s.Text("TXT_Timer_Counter") == "00:29"));
        Assert.True(s.WaitFor(() => s.Text("TxtWinCard") == "7"));
        // After result 7 the draw time moves on to 10:30, and history slot 0 holds 7 with the
        // earlier draw time 10:15.
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "10:30"));
        Assert.Equal("7", s.Text("TxtHistResult0"));
        Assert.Equal("10:15", s.Text("TxtHistTime0"));
    }

    static void WalletAndLeave(Session s, string close)
    {
        // The wallet update to 1500 has to arrive before the close is clicked.
        Assert.True(s.WaitFor(() => s.Text("TxtTotalBalance") == "1500"));
        s.Host.Do("click BTN_Close");
        // Closing sends the scene's own CLOSE_GAME event, passed in by the caller.
        s.WaitForSent(close);
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    [Fact]
    public void SpinToWinFollowsARoundAndLeaves()
    {
        using var s = new Session("spintowin.json", scene: "SpinToWin");
        s.WaitForSent("SINGLE_CHANCE_GAME_INFO");
        FollowRound(s);
        WalletAndLeave(s, "SINGLE_CHANCE_CLOSE_GAME");
        // After returning Home, GS still names SpinToWin as the last scene.
        Assert.Equal("SpinToWin", GS.Inst.LastScene_name);
    }

    [Fact]
    public void CoupenFollowsARoundWithItsWinAndLeaves()
    {
        using var s = new Session("spintowin.json", scene: "SpinToWin_Coupen");
        s.WaitForSent("SINGLE_CHANCE_TWO_GAME_INFO");
        FollowRound(s);
        // Only the Coupen screen shows a win of 40, in both the win text and the won amount.
        Assert.True(s.WaitFor(() => s.Text("TxtWinChips") == "40"));
        Assert.Equal("40", s.Text("TXT_WON_AMOUNT"));
        WalletAndLeave(s, "SINGLE_CHANCE_TWO_CLOSE_GAME");
    }

    [Fact]
    public void GrandFollowsARoundAndClaimsTheScannedTicket()
    {
        using var s = new Session("spintowin.json", scene: "SpinToWin_Grand");
        s.WaitForSent("SINGLE_CHANCE_THREE_GAME_INFO");
        FollowRound(s);
        Assert.True(s.WaitFor(() => s.Text("TxtWinChips") == "WIN : ₹40"));
        // After the round, the claim input holds focus so that a scanned ticket can be typed
        // straight in.
        Assert.True(Spintowin_ScanTicket_Grand.Inst.Input_Claim_Ticket.isFocused);
        // T12 sends no claim: only one claim goes out, and it carries T123.
        s.Host.Do("type Input_Claim_Ticket T12");
        s.Host.Do("click BTN_TicketClaim");
        s.Host.Do("type Input_Claim_Ticket T123");
        s.Host.Do("click BTN_TicketClaim");
        Assert.Equal("T123", s.WaitForSent("SINGLE_CHANCE_THREE_CLAIM").GetField("data").GetField("ticketID").str);
        // The claim reply shows 90 as the won amount.
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "90"));
        Assert.Single(s.Sent("SINGLE_CHANCE_THREE_CLAIM"));
        WalletAndLeave(s, "SINGLE_CHANCE_THREE_CLOSE_GAME");
    }

    static void SelectFirstRow(Session s, string open, string row)
    {
        s.Host.Do("click " + open);
        // Rows appear only once the panel's reply arrives, so the test waits for the row before
        // clicking it.
        Assert.True(s.WaitFor(() => Exists(row)));
        s.Host.Do("click " + row);
    }

    static bool Exists(string path)
    {
        // Host.Target throws ArgumentException for a path it cannot find, which Exists turns into
        // false.
        try { return Host.Target(path) != null; }
        catch (ArgumentException) { return false; }
    }

    [Fact]
    public void SpinToWinClaimGivesEachTicketStatusItsMessageOrTheCongratulation()
    {
        using var s = new Session(Quiet(), scene: "SpinToWin");
        SelectFirstRow(s, "BTN_ACCOUNT", "AccountContent/PFB_GAME_HIST(Clone)");
        // The script answers successive claims with statuses 0 to 4, and each reply shows the
        // message of the same index.
        string[] messages = { "Ticket not available!", "Ticket Canceled", "Not claim", "Not claim", "You Loss" };
        for (int status = 0; status < 5; status++)
        {
            s.Host.Do("click BTN_Account_Claim");
            Assert.Equal("T1", s.WaitForSent("SINGLE_CHANCE_CLAIM", status + 1).GetField("data").GetField("ticketID").str);
            // The claim reply asks the history again once it has shown its outcome.
            s.WaitForSent("SINGLE_CHANCE_GAME_HISTORY", status + 2);
            Assert.Equal(messages[status], CommenMSG.Inst.TxtMessage.text);
            // The won amount stays empty after the first three replies and reads 80 after the last
            // two.
            Assert.Equal(status < 3 ? "" : "80", s.Text("TXT_WON_AMOUNT"));
        }
        // The title reads TICKET CLAIM, and the board's win text is reset to "WIN : ₹ 0".
        Assert.Equal("TICKET CLAIM", CommenMSG.Inst.TxtTitle.text);
        Assert.Equal("WIN : ₹ 0", s.Text("TxtWinChips"));
    }

    [Fact]
    public void CoupenClaimCongratulatesOrShowsTheErrorByItsCode()
    {
        using var s = new Session(Quiet(), scene: "SpinToWin_Coupen");
        SelectFirstRow(s, "BTN_INFO", "PFB_GAME_HIST(Clone)");
        s.Host.Do("click BTN_Info_Claim");
        Assert.Equal("T1", s.WaitForSent("SINGLE_CHANCE_TWO_CLAIM").GetField("data").GetField("ticketID").str);
        // The first claim wins 80 and resets the win text.
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "80"));
        Assert.Equal("WIN : ₹ 0", s.Text("TxtWinChips"));
        s.Host.Do("click BTN_Info_Claim");
        // The second claim's reply yields the claimed-ticket error with its own title.
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Ticket already claimed"));
        Assert.Equal("TICKET CLAIM ERROR", CommenMSG.Inst.TxtTitle.text);
        s.Host.Do("click BTN_Info_Claim");
        // The third reply's code selects the title "No ticket", and the message box shows the
        // reply's text r.
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtTitle.text == "No ticket"));
        Assert.Equal("r", CommenMSG.Inst.TxtMessage.text);
    }

    [Fact]
    public void GrandClaimShowsTheWinAndClearsTheBoard()
    {
        using var s = new Session(Quiet(), scene: "SpinToWin_Grand");
        SelectFirstRow(s, "BTN_INFO", "PFB_GAME_HIST(Clone)");
        s.Host.Do("click BTN_Info_Claim");
        Assert.Equal("T1", s.WaitForSent("SINGLE_CHANCE_THREE_CLAIM").GetField("data").GetField("ticketID").str);
        // Waiting for the second history request ensures that the claim reply has been handled
        // before the board is read.
        s.WaitForSent("SINGLE_CHANCE_THREE_GAME_HISTORY", 2);
        Assert.Equal("90", s.Text("TXT_WON_AMOUNT"));
        Assert.Equal("WIN : ₹ 0", s.Text("TxtWinChips"));
        // The claim also clears the play chips to 0.
        Assert.Equal("0", s.Text("TxtPlayChips"));
    }

    [Fact]
    public void AdvanceDrawTicksSlotsAndAnAdvanceBetPrintsOneTicketPerDraw()
    {
        using var s = new Session(Quiet(), scene: "SpinToWin", print: true);
        Assert.True(s.WaitFor(() => s.Text("TxtPlayChips") == "20"));
        // The advance-draw button asks for time slots, and the reply lists four of them.
        s.Host.Do("click BTN_ADVANCE_DRAW");
        s.WaitForSent("SINGLE_CHANCE_DRAW_TIME_SLOT");
        var slots = Host.Target("TimeSloteParent").transform;
        Assert.True(s.WaitFor(() => slots.childCount == 4));
        s.Frames(0.1f);
        Toggle Slot(int i) => slots.GetChild(i).GetComponent<PFB_AdvanceDraw>().Time_Toggle;
        // The first slot cannot be toggled.
        Assert.False(Slot(0).interactable);
        s.Host.Do("type Input_NoOfTicks 2");
        s.Host.Do("click BTN_Advance_Select");
        // Two ticks switch on the two slots after the first one.
        Assert.Equal(new[] { false, true, true, false }, Enumerable.Range(0, 4).Select(i => Slot(i).isOn));
        // The running draw adds nothing; each later one adds the play amount.
        Assert.Equal("40", s.Text("TxtPlayChips"));
        Slot(3).isOn = true;
        Assert.Equal("60", s.Text("TxtPlayChips"));
        s.Host.Do("click BTN_Advance_Close");
        // Closing the panel drops the advance selection, so the play chips return to 20.
        Assert.Equal("20", s.Text("TxtPlayChips"));

        s.Push("""{"en":"SINGLE_CHANCE_PLACE_BET","data":{"is_advance":true,"game_id":"G1","time_stamps":"t","total_bet_amount":20,"card_details":{"3":10,"8":10},"bet_details":[{"ticket_id":"A1","deal_time":"10:30"},{"ticket_id":"A2","deal_time":"10:45"}]}}""");
        // The advance reply prints one ticket per bet_details entry, each with its own draw time
        // and ticket id.
        Assert.True(s.WaitFor(() => s.Prints().Length == 2));
        Assert.Contains(" Draw Time : 10:30", s.Prints()[0]);
        Assert.Contains("  A2\n", s.Prints()[1]);
        // A plain bet prints one more ticket, whose game name is 10 KA 120, and shows the success
        // message.
        s.Push("""{"en":"SINGLE_CHANCE_PLACE_BET","data":{"is_advance":false,"game_id":"G1","ticket_id":"P1","draw_time":"10:15","total_bet_amount":10,"card_details":{"3":10}}}""");
        Assert.True(s.WaitFor(() => s.Prints().Length == 3));
        Assert.Contains("  Game Name : 10 KA 120\n", s.Prints()[2]);
        Assert.Contains("  Ticket Id : P1\n", s.Prints()[2]);
        Assert.Equal("Bet successfully placed", s.Text("TxtAdminText"));
    }

    [Fact]
    public void CancelReprintAccountAndResultScreensListAndSend()
    {
        using var s = new Session(Quiet(), scene: "SpinToWin", print: true);
        s.Host.Do("click BTN_CANCEL_TICKET");
        // The cancel panel lists a row showing 20 played, and its cancel sends that row's T1 as
        // g_id.
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_CANCEL_TICKET(Clone)") != null));
        Assert.Equal("20", s.Text("CancelContent/TxtPlayed"));
        s.Host.Do("click BTN_Cancel");
        Assert.Equal("T1", s.WaitForSent("SINGLE_CHANCE_CANCEL_BET").GetField("data").GetField("g_id").str);
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "TICKET CANCEL SUCCESSFULLY."));
        // The cancel reply shows its message and asks for the history again; afterwards the
        // account list is empty.
        s.WaitForSent("SINGLE_CHANCE_GAME_HISTORY", 2);
        Assert.False(Exists("AccountContent/PFB_GAME_HIST(Clone)"));
        s.Host.Do("click BTN_CancelTicket_Close");

        SelectFirstRow(s, "BTN_ACCOUNT", "AccountContent/PFB_GAME_HIST(Clone)");
        Assert.Equal("Not claim", s.Text("AccountContent/TxtStatus"));
        s.Host.Do("click BTN_Account_Cancel");
        // Cancelling from the account panel sends r1 and raises the history count to 4.
        Assert.Equal("r1", s.WaitForSent("SINGLE_CHANCE_CANCEL_BET", 2).GetField("data").GetField("g_id").str);
        s.WaitForSent("SINGLE_CHANCE_GAME_HISTORY", 4);
        // the info panel opens on the report, and each panel offers only what is listed on it
        s.Host.Do("click BTN_INFO");
        s.WaitForSent("SINGLE_CHANCE_REPORT");
        Assert.True(s.WaitFor(() => Exists("Game_InfoContent/PFB_GAME_REPORT(Clone)")));
        // Opening the report asks for no history: the count stays at 4.
        Assert.Equal(("100", 4), (s.Text("Game_InfoContent/TxtPlay"), s.Sent("SINGLE_CHANCE_GAME_HISTORY").Count));
        Assert.False(Exists("BTN_Info_History") || Exists("BTN_Info_Claim") || Exists("BTN_Account_Report"));
        s.Host.Do("click BTN_Info_Close");

        s.Host.Do("click BTN_REPRINT");
        // Reprint requests the ticket list; clicking the listed row prints ticket T9.
        s.WaitForSent("SINGLE_CHANCE_GAME_TICKET_LISTS");
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_REPRINT_TICKET(Clone)") != null));
        s.Host.Do("click BTN_Reprint");
        Assert.True(s.WaitFor(() => s.Prints().Length == 1));
        Assert.Contains("  Ticket Id : T9\n  Draw Time : 10:15\n", s.Prints()[0]);
        // The Replace turns the gap before 8 into two spaces, so the check holds whether 8 begins
        // a row or follows another bet.
        Assert.Contains("  8           20", s.Prints()[0].Replace("             8", "  8"));

        s.Host.Do("click BTN_RESULT");
        // The result request sends today's local date in d/M/yyyy form.
        Assert.Equal(DateTime.Now.ToString("d/M/yyyy"), s.WaitForSent("SINGLE_CHANCE_GAME_RESULT_HISTORY").GetField("data").GetField("date").str);
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_RESULT_HISTORY(Clone)") != null));
        Assert.Equal("10:00", s.Text("ResultContent/TxtResultTime"));
        Assert.Equal("4", s.Text("ResultContent/TxtResultCard"));
        // The result list holds two children, the first with card 4 at 10:00.
        Assert.Equal(2, Host.Target("ResultContent").transform.childCount);
    }
}
