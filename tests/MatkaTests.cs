/*
 * Drives the MATKA scene through a Session opened directly on that scene, with Join waiting until
 * game info has shown game ID G7. The first tests follow what a player does: joining, the round
 * countdown, placing a bet, the spin, claims, the info panel and closing. The tests after the
 * divider check the board rules those steps depend on: chip selection and stakes, balance checks
 * for double and repeat, and stakes restored on rejoin. Assertions read named texts, button
 * interactability and reel rotations through Host.Target.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene MATKA through the start's scene and the server stand-in (tests/Scripts/matka*.json).</summary>
public class MatkaTests
{
    static Session Join(string script = "matka.json", bool print = false, bool last10 = false)
    {
        // print and last10 are passed through to the session. The failure text names the event
        // whose reply should have filled the game ID.
        var s = new Session(script, scene: "MATKA", print: print, last10: last10);
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "ID:G7"), "MATKA_GAME_INFO was not shown");
        return s;
    }

    static bool On(string button) => Host.Target(button).GetComponent<Button>().interactable;
    /// <summary>
    /// Gives the z angle of reel i, from 1 to 3, in degrees.
    /// </summary>
    static float Reel(int i) => Host.Target("Spinner_Circle" + i).transform.rotation.eulerAngles.z;

    [Fact]
    public void JoinAsksInfoAndShowsTheBoard()
    {
        using var s = Join();
        // Joining also sends the auto-claim switch, turned off, as JSON false.
        Assert.Equal("false", s.WaitForSent("MATKA_AUTO_ON_OFF").GetField("data").GetField("auto_claim").ToString());
        Assert.Equal("1250.5", s.Text("TxtTotalBalance"));
        Assert.Equal("10:15", s.Text("Txt_DROW_TIME"));
        Assert.Equal("389", s.Text("TxtSpinValue"));
        // Each reel is turned to its digit times 36 degrees, so win card 389 gives 108, 288 and
        // 324.
        Assert.Equal(new[] { 108f, 288f, 324f }, new[] { Reel(1), Reel(2), Reel(3) });
        Assert.Equal(("123", "6", "10:00"), (s.Text("TxtCard_No0"), s.Text("TxtCard_Result0"), s.Text("Txt_Hist_Time0")));
        Assert.Equal("0", s.Text("TxtCard_Result5"));
        Assert.Equal("Place your chips", s.Text("TxtAdminText"));
        Assert.Equal("00:30", s.Text("TXT_Timer_Counter"));
        Assert.True(On("BTN_Double"));
    }

    [Fact]
    public void RoundMessageThenCountdownLocksAtTenAndRemainingOnlyResets()
    {
        using var s = Join();
        // The two-argument Push sends the data under the given event name.
        s.Push("MATKA_INIT_GAME", "{\"time\":3,\"msg\":\"New round\"}");
        // The init message is shown with its seconds appended. After those 3 seconds the prompt to
        // bet replaces it.
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "New round in 3"));
        s.Frames(3.05f);
        Assert.Equal("Place your chips", s.Text("TxtAdminText"));

        // A stake clicked before the timer starts is gone once the timer start arrives: the box is
        // empty and play is 0.
        s.Host.Do("click AK3");
        s.Push("MATKA_GAME_TIMER_START", "{\"timer\":12}");
        Assert.True(s.WaitFor(() => s.Text("TXT_Timer_Counter") == "00:12"));
        Assert.Equal("", s.Text("AK3_Bet"));
        Assert.Equal("0", s.Text("TxtPlayChips"));
        s.Frames(1.05f);
        // At 11 seconds left betting is still open. One second later, at 10, the bet button and
        // board clicks are off.
        Assert.True(On("BTN_Bet"));
        s.Frames(1);
        Assert.Equal("00:10", s.Text("TXT_Timer_Counter"));
        Assert.False(On("BTN_Bet"));
        Assert.False(Matka_Manager.Inst.CLICK_ACTION);

        // A remaining-timer message only moves the counter, and at 40 seconds the bet button stays
        // off.
        s.Push("MATKA_REMAING_TIMER", "{\"timer\":40}");
        Assert.True(s.WaitFor(() => s.Text("TXT_Timer_Counter") == "00:40"));
        Assert.False(On("BTN_Bet"));
    }

    [Fact]
    public void BetSendsEachCategoryAndPrintsTheTicket()
    {
        using var s = Join(print: true);
        s.Host.Do("click 10");
        // Chip 10 goes on four boxes, with S123 clicked twice so it carries 20.
        foreach (var box in new[] { "AK3", "TP111", "DB112", "S123", "S123" }) s.Host.Do("click " + box);
        s.Host.Do("click BTN_Bet");
        var cards = s.WaitForSent("MATKA_PLACE_BET").GetField("data").GetField("card_details").ToString();
        // Stakes go out grouped by category and keyed by the box's number without its prefix: AK3
        // to akda 3, TP111 to triple 111, DB112 to double 112 and S123 to single 123.
        Assert.Equal("{\"akda\":{\"3\":10},\"triple\":{\"111\":10},\"double\":{\"112\":10},\"single\":{\"123\":20}}", cards);
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Bet successfully placed"));
        // A placed bet clears the board.
        Assert.Equal("", s.Text("S123_Bet"));
        Assert.True(s.WaitFor(() => s.Prints().Length == 1));
        Assert.Contains("Game Name : MATKA", s.Prints()[0]);
        // The ticket lists two boxes per line.
        Assert.Contains("  AK3          10          TP111       10\n  DB112       10          S123         20\n", s.Prints()[0]);
    }

    [Fact]
    public void SpinTurnsReelsToTheWinCardThenResultHistoryAndWin()
    {
        using var s = Join();
        s.Push("MATKA_START_SPIN", "{\"timer\":10,\"win_card\":\"457\"}");
        // The spin blanks the value at once and keeps it blank 5 seconds in, before showing 457.
        Assert.True(s.WaitFor(() => s.Text("TxtSpinValue") == ""));
        s.Frames(5);
        Assert.Equal("", s.Text("TxtSpinValue"));
        Assert.True(s.WaitFor(() => s.Text("TxtSpinValue") == "457"));
        // 457 gives 4, 5 and 7 times 36, which is 144, 180 and 252 degrees.
        Assert.Equal(new[] { 144f, 180f, 252f }, new[] { Reel(1), Reel(2), Reel(3) });

        // Each history entry has three parts split by "|", and the first entry fills row 0.
        s.Push("MATKA_WINNER_DECLARE", "{\"next_deal_time\":\"10:30\",\"last_win_cards\":[\"457|d|10:15\",\"1|d|1\",\"2|d|2\",\"3|d|3\",\"4|d|4\",\"5|d|5\"]}");
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "10:30"));
        Assert.Equal(("457", "6"), (s.Text("TxtCard_No0"), s.Text("TxtCard_Result0")));

        s.Push("MATKA_WIN", "{\"win_amount\":90}");
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "90"));
        Assert.Equal("90", s.Text("TxtWinChips"));
        s.Frames(1);
        Assert.Equal(1f, Host.Target("Congratulation").transform.localScale.x);
    }

    [Fact]
    public void TicketClaimNeedsFourCharactersAndShowsTheReply()
    {
        // The script is inline: game info in the spinning state, and two claim replies, a success
        // then an error, for the two claims sent below.
        using var s = Join("""
            { "AppLunchDetails": { "reply": { "data": { "user_name": "demo", "_id": "u1", "chips": 1000, "game_winning": 0, "table_id": "t1", "rejoin": false } } },
              "MATKA_GAME_INFO": { "reply": { "data": { "game_state": "start_spin", "timer": 5, "game_id": "G7", "total_wallet": 900,
                  "user_total_bet_amount": 0, "win": 40, "next_deal_time": "10:15", "win_card": "389", "last_win_cards": [] } } },
              "MATKA_TICKET_CLAIM": { "reply": [ { "data": { "total_win_amount": 90, "total_bet_amount": 0 } },
                                                 { "err": true, "msg": "Ticket already claimed", "data": {} } ] },
              "MATKA_GAME_HISTORY": { "reply": { "data": { "game_lists": [] } } } }
            """);
        // A three-character ticket is refused without sending anything.
        s.Host.Do("type InputTicket T12");
        s.Host.Do("click BTN_TicketClaim");
        s.Frames(0.5f);
        Assert.Empty(s.Sent("MATKA_TICKET_CLAIM"));

        s.Host.Do("type InputTicket T123");
        s.Host.Do("click BTN_TicketClaim");
        Assert.Equal("\"T123\"", s.WaitForSent("MATKA_TICKET_CLAIM").GetField("data").GetField("ticketID").ToString());
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "90"));
        Assert.Equal("", Host.Target("InputTicket").GetComponent<InputField>().text);
        // The claim clears the input and the win and play texts, while the balance text still
        // reads 900.
        Assert.Equal(("0", "0", "900"), (s.Text("TxtWinChips"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        s.WaitForSent("MATKA_GAME_HISTORY");

        s.Host.Do("type InputTicket T124");
        s.Host.Do("click BTN_TicketClaim");
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Ticket already claimed"));
        Assert.Equal("TICKET CLAIM ERROR", CommenMSG.Inst.TxtTitle.text);
    }

    [Fact]
    public void InfoPanelListsRowsAndSendsAllClaimAndCancel()
    {
        using var s = Join();
        s.Host.Do("click BTN_INFO");
        var content = Host.Target("Game_InfoContent").transform;
        // The history reply gives two rows; column 0 is the ticket ID and column 4 the claim
        // status.
        Assert.True(s.WaitFor(() => content.childCount == 2));
        Assert.Equal("T100", content.GetChild(0).GetChild(0).GetComponent<Text>().text);
        Assert.Equal("Not claim", content.GetChild(0).GetChild(4).GetComponent<Text>().text);
        // Clicking the second row selects it, so the cancel sends that row's g_id, g2.
        content.GetChild(1).GetComponent<Button>().Click();

        s.Host.Do("click BTN_Info_Cancel");
        Assert.Equal("\"g2\"", s.WaitForSent("MATKA_CANCEL_BET").GetField("data").GetField("g_id").ToString());
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Bet cancel successfully"));
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent("MATKA_ALL_CLAIM");
        // All-claim asks for the history again, making it the second request.
        s.WaitForSent("MATKA_GAME_HISTORY", 2);

        // The report replaces the rows with one row of user figures: column 0 holds the name and
        // column 7 the value 19.
        s.Host.Do("click BTN_Info_Report");
        Assert.True(s.WaitFor(() => content.childCount == 1 && content.GetChild(0).GetChild(0).GetComponent<Text>().text == "demo"));
        Assert.Equal("19", content.GetChild(0).GetChild(7).GetComponent<Text>().text);
    }

    [Fact]
    public void CloseSendsCloseGameAndLoadsHome()
    {
        using var s = Join();
        s.Host.Do("click BTN_Close");
        s.WaitForSent("MATKA_CLOSE_GAME");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    // ---- rules the jobs rest on ----

    [Fact]
    public void BoardClicksMoveStakesBetweenBalanceAndPlayOnlyWhileOpen()
    {
        using var s = Join();
        // Chip buttons are named by value, and clicking one sets the stake added per box click.
        s.Host.Do("click 50");
        Assert.Equal(50, Matka_Manager.Inst.Selected_Bet_Amount);
        s.Host.Do("click AK3");
        s.Host.Do("click AK3");
        // Two left clicks add 50 each and a right click removes 50, leaving 50 staked and 1250.5 −
        // 50 = 1200.5 in the balance.
        s.Host.Do("rclick AK3");
        Assert.Equal(("50", "50", "1200.5"), (s.Text("AK3_Bet"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        s.Host.Do("click 10");
        // A right click removes the current chip value, 10 here, so 50 becomes 40.
        s.Host.Do("rclick AK3");
        Assert.Equal("40", s.Text("AK3_Bet"));
        // Holding S123 for one second keeps adding chips past two clicks' worth, and the balance
        // drops by every stake on the board.
        s.Host.Do("hold S123 1");
        Assert.True(int.Parse(s.Text("S123_Bet")) > 20);
        Assert.Equal(1250.5f - 40 - int.Parse(s.Text("S123_Bet")), float.Parse(s.Text("TxtTotalBalance")), 2);

        s.Host.Do("click BTN_CLEAR");
        // Clear returns every stake to the balance.
        Assert.Equal(("", "", "0", "1250.5"), (s.Text("AK3_Bet"), s.Text("S123_Bet"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));

        s.Host.Do("click BTN_INFO");
        s.Frames(1);
        // Board clicks are ignored while the info panel is open, and again once the timer reaches
        // 10 seconds.
        s.Host.Do("click AK3");
        Assert.Equal("", s.Text("AK3_Bet"));
        s.Host.Do("click BTN_Info_Close");
        s.Push("MATKA_GAME_TIMER_START", "{\"timer\":11}");
        Assert.True(s.WaitFor(() => s.Text("TXT_Timer_Counter") == "00:10"));
        s.Host.Do("click AK3");
        Assert.Equal("", s.Text("AK3_Bet"));
    }

    [Fact]
    public void DoubleAndRepeatCheckTheDecimalBalance()
    {
        using var s = Join(print: true);
        s.Host.Do("click 100");
        s.Host.Do("click AK1");
        s.Host.Do("click BTN_Double");
        // 100 on AK1 doubled is 200, and 1250.5 − 200 = 1050.5.
        Assert.Equal(("200", "200", "1050.5"), (s.Text("AK1_Bet"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));
        s.Host.Do("click BTN_Bet");
        s.WaitForSent("MATKA_PLACE_BET");
        Assert.Equal("", s.Text("AK1_Bet"));
        // Repeat restores the last bet's 200 and takes it from the balance again: 1050.5 − 200 =
        // 850.5.
        s.Host.Do("click BTN_REBet");
        Assert.Equal(("200", "200", "850.5"), (s.Text("AK1_Bet"), s.Text("TxtPlayChips"), s.Text("TxtTotalBalance")));

        s.Host.Do("click 500");
        s.Host.Do("click AK2");
        s.Host.Do("click BTN_Double");
        // With 500 on AK2 the balance is 350.5. Doubling would need 700 more, so it is refused,
        // the stakes stay as they were, and the refusal is written into TXT_WON_AMOUNT.
        Assert.Equal("You don't have sufficient balance to Double", s.Text("TXT_WON_AMOUNT"));
        Assert.Equal(("200", "500"), (s.Text("AK1_Bet"), s.Text("AK2_Bet")));
        s.Host.Do("click BTN_Bet");
        s.WaitForSent("MATKA_PLACE_BET", 2);
        // After the 700 bet the balance is still 350.5, short of the 700 a repeat needs, so the
        // board stays empty.
        s.Host.Do("click BTN_REBet");
        Assert.Equal("You don't have sufficient balance to Rebet", s.Text("TXT_WON_AMOUNT"));
        Assert.Equal("", s.Text("AK2_Bet"));
    }

    [Fact]
    public void RejoinPutsSavedStakesBackOnTheirBoxesAndKeepsTheBoardLocked()
    {
        using var s = Join("matka_rejoin.json", last10: true);
        s.Host.Do("click 10");
        s.Host.Do("click S123");
        s.Host.Do("click TP111");
        s.Host.Do("click TP111");
        s.WaitForSent("MATKA_PLACE_BET");
        // Once the bet has gone out the bet button is off.
        Assert.False(On("BTN_Bet"));

        // Loading the scene again puts the saved stakes back on their own boxes, 10 and 20 for 30
        // in play, leaves other boxes empty and keeps the board locked.
        s.Host.Do("scene MATKA");
        Assert.True(s.WaitFor(() => s.Text("S123_Bet") == "10"));
        Assert.Equal(("20", "", "30"), (s.Text("TP111_Bet"), s.Text("AK0_Bet"), s.Text("TxtPlayChips")));
        Assert.False(Matka_Manager.Inst.CLICK_ACTION);
    }
}
