/*
 * Runs the four roulette scenes against roulette.json through shared helpers, each scene passing
 * the event prefix from which the expected sent names are built. JoinAndCount and Declared follow
 * the scripted round from join through countdown, betting lock, result and wallet. Claim drives
 * the info panel's history, claim, all-claim and cancel, and counts the GAME_HISTORY requests each
 * action triggers; Leave closes back to Home. The ticket test reads the print of the bet the
 * script places.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The roulette screens (00, 0, 3D, European) against tests/Scripts/roulette.json.</summary>
public class RouletteTests
{
    // ---- job 1: a round (the script's pushes after ..._GAME_INFO) ----

    [Fact]
    public void Roulette00FollowsARound()
    {
        using var s = JoinAndCount("Roulate_00", "ROULETTE");
        Assert.True(s.WaitFor(() => Roullate00_Manager.Inst.Win_wheel_Number == "17"));
        // The 00 screen gets the wheel number first; its ball text stays empty until later frames
        // show it.
        Assert.Equal("", s.Text("TxtResultBall"));
        Assert.True(s.WaitFor(() => s.Text("TxtResultBall") == "17"));
        Declared(s);
        Assert.Equal("50", s.Text("TXT_WON_AMOUNT"));
        // a won round does not hold back the next round's result ball
        s.Push("ROULETTE_START_SPIN", "{\"win_card\":\"32\"}");
        // A second round is pushed by hand, after the win has been shown.
        s.Push("ROULETTE_WINNER_DECLARE", "{\"next_deal_time\":\"11:00\",\"last_win_cards\":[\"32|10:45:00\"]}");
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "11:00"));
        // The new result reaches both the ball and the first history slot.
        Assert.Equal(("32", "32"), (s.Text("TxtResultBall"), s.Text("TxtHistResult0")));
    }

    [Fact]
    public void Roulette0FollowsARound()
    {
        using var s = JoinAndCount("Roulate_0", "ROULETTE_ZERO");
        // The zero screen shows its result in TxtWinCard rather than on a ball.
        Assert.True(s.WaitFor(() => s.Text("TxtWinCard") == "17"));
        Assert.Equal("17", Roullate_0_Manager.Inst.Win_wheel_Number);
        Declared(s);
    }

    [Fact]
    public void Roulette3DFollowsARound()
    {
        using var s = JoinAndCount("Roulate_Mini", "ROULETTE_ZERO_3D");
        // The 3D screen keeps the previous result 5 on its ball until the new one arrives.
        Assert.Equal("5", s.Text("TxtResultBall"));
        Assert.True(s.WaitFor(() => s.Text("TxtResultBall") == "17"));
        Assert.Equal("17", Roullate_Mini_Manager.Inst.Win_wheel_Number);
        Declared(s);
    }

    [Fact]
    public void EuropeanFollowsARound()
    {
        using var s = JoinAndCount("European_Roullate", "ROULETTE_EUROPEAN");
        Assert.True(s.WaitFor(() => s.Text("TxtWinCard") == "17"));
        Declared(s);
    }

    /// <summary>Join, the new-round message, the countdown and its lock at 10 s.</summary>
    static Session JoinAndCount(string scene, string prefix)
    {
        var s = new Session("roulette.json", scene);
        s.WaitForSent(prefix + "_GAME_INFO");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "g1"));
        // Game info fills balance 1000, play chips 20, draw time 10:30 and timer 00:40, and puts
        // result 5 at 10:00 in history slot 0.
        Assert.Equal(("1000", "20", "10:30", "00:40"), (s.Text("TxtTotalBalance"), s.Text("TxtPlayChips"), s.Text("Txt_DROW_TIME"), s.Text("TXT_Timer_Counter")));
        Assert.Equal(("5", "10:00"), (s.Text("TxtHistResult0"), s.Text("TxtHistTime0")));
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "New round in 3"));
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "GAME ID : g2"));
        // The new round prefixes the game id, restarts the counter at 00:30 and clears the play
        // chips to 0.
        Assert.Equal(("Timer Strarted", "00:30", "0"), (s.Text("TxtAdminText"), s.Text("TXT_Timer_Counter"), s.Text("TxtPlayChips")));
        // From 00:30, 19.5 s leaves about 10.5 s, so betting must still be open.
        s.Frames(19.5f);
        Assert.True(Host.Target("BTN_BET").GetComponent<Button>().interactable);
        // One more second crosses the 10 s mark: the counter reads 00:10 and the bet button locks.
        s.Frames(1);
        Assert.Equal("00:10", s.Text("TXT_Timer_Counter"));
        Assert.False(Host.Target("BTN_BET").GetComponent<Button>().interactable);
        return s;
    }

    /// <summary>WINNER_DECLARE, WIN and UPDATED_WALLET.</summary>
    static void Declared(Session s)
    {
        // The draw time moving to 10:45 marks the winner declare; the history shifts, so 17 comes
        // first and the earlier 5 second.
        Assert.True(s.WaitFor(() => s.Text("Txt_DROW_TIME") == "10:45"));
        Assert.Equal(("17", "5"), (s.Text("TxtHistResult0"), s.Text("TxtHistResult1")));
        Assert.True(s.WaitFor(() => s.Text("TxtWinChips") == "50"));
        // The WIN event shows 50 and the wallet update raises the balance to 1040.
        Assert.True(s.WaitFor(() => s.Text("TxtTotalBalance") == "1040"));
    }

    // ---- job 2 (claim reply; all claim and cancel sent) and job 4 (leave) ----

    [Fact]
    public void Roulette00ClaimReply()
    {
        using var s = Claim("Roulate_00", "ROULETTE", "0");
        Assert.Equal(("70", "23", "23"), (s.Text("TXT_WON_AMOUNT"), s.Text("TxtResultBall"), Roullate00_Manager.Inst.Win_wheel_Number));
        Leave(s, "ROULETTE");
    }

    [Fact]
    public void Roulette0ClaimReply()
    {
        using var s = Claim("Roulate_0", "ROULETTE_ZERO", "0");
        Assert.Equal("23", Roullate_0_Manager.Inst.Win_wheel_Number);
        Leave(s, "ROULETTE_ZERO");
    }

    [Fact]
    public void Roulette3DClaimReply()
    {
        using var s = Claim("Roulate_Mini", "ROULETTE_ZERO_3D", "WIN : ₹ 0");
        Assert.Equal(("23", "23"), (s.Text("TxtResultBall"), Roullate_Mini_Manager.Inst.Win_wheel_Number));
        Leave(s, "ROULETTE_ZERO_3D");
    }

    [Fact]
    public void EuropeanClaimReply()
    {
        using var s = Claim("European_Roullate", "ROULETTE_EUROPEAN", "0");
        Leave(s, "ROULETTE_EUROPEAN");
    }

    /// <summary>
    /// The info panel lists the history; a row's click picks the ticket the claim sends; the claim
    /// reply resets the board texts, shows the last results and asks the history again.
    /// </summary>
    static Session Claim(string scene, string prefix, string winText)
    {
        var s = new Session("roulette.json", scene);
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "g1"));
        s.Host.Do("click BTN_INFO");
        s.Frames(0.5f); // open first: a reply that comes while the panel is closed lists nothing
        s.Host.Do("click BTN_Info_History");
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_GAME_HIST(Clone)") != null));
        // The first history row is ticket T1 with the status Not claim.
        Assert.Equal(("T1", "Not claim"), (s.Text("TxtTicketID"), s.Text("TxtStatus")));
        s.Host.Do("click PFB_GAME_HIST(Clone)");
        s.Host.Do("click BTN_Info_Claim");
        // Clicking the row picked T1, which the claim sends as ticketID.
        Assert.Equal("\"T1\"", s.WaitForSent(prefix + "_CLAIM").GetField("data").GetField("ticketID").ToString());
        Assert.True(s.WaitFor(() => s.Text("TxtHistResult0") == "17"));
        // The won text differs by scene: the 3D screen writes "WIN : ₹ 0", the others "0".
        Assert.Equal((winText, "0"), (s.Text("TxtWinChips"), s.Text("TxtPlayChips")));
        // Each count here is one higher than the last, so each wait checks that this reply asked
        // for the history again.
        s.WaitForSent(prefix + "_GAME_HISTORY", 3);
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent(prefix + "_ALL_CLAIM");
        s.WaitForSent(prefix + "_GAME_HISTORY", 4);
        s.Host.Do("click BTN_Info_Cancel");
        // Cancel sends the selected row's r1 as g_id.
        Assert.Equal("\"r1\"", s.WaitForSent(prefix + "_CANCEL_BET").GetField("data").GetField("g_id").ToString());
        s.WaitForSent(prefix + "_GAME_HISTORY", 5);
        return s;
    }

    static void Leave(Session s, string prefix)
    {
        s.Host.Do("click BTN_Close");
        // Closing sends the prefix's CLOSE_GAME before the Home scene loads.
        s.WaitForSent(prefix + "_CLOSE_GAME");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    // ---- job 3: the ticket of a placed bet ----

    [Fact]
    public void Roulette00TicketLayout()
    {
        // With printing on, the script's placed bet prints one ticket without any click.
        using var s = new Session("roulette.json", "Roulate_00", print: true);
        Assert.True(s.WaitFor(() => s.Prints().Length == 1));
        string ticket = s.Prints()[0];
        Assert.Contains("   ROULETTE LIVE\n\n  Game Name : ROULETTE\n", ticket);
        Assert.Contains("  Game ID : g2\n  Ticket Id : T9\n  Draw Time : 10:45\n", ticket);
        // Two bets a row; the gap after an item depends on its length, so 2T1_FR is followed by
        // fewer spaces than RD.
        Assert.Contains("  Total Point : 25\n\n  Item      Point      Item      Point\n" +
                        "  RD           10             17           5\n" +
                        "  2T1_FR     5             BD           5\n", ticket);
        // The stored print draw time stays 10:30, while the ticket shows 10:45.
        Assert.Equal("10:30", GS.Inst.PrintDrawTime);
    }
}
