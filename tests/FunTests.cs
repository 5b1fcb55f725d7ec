/*
 * Drives five game scenes through whole rounds, the info panel and ticket printing. Join opens a
 * scene in a session and waits for that scene's game-info request and reply. After that, s.Push
 * feeds server events, s.Frames lets play time pass and s.Host.Do clicks buttons or switches
 * scenes. WaitFor and WaitForSent wait on screen text or on outgoing requests. Labels and buttons
 * are found by object name, so renaming one in a scene breaks these tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Fun Target (one, two, three), Andar Bahar and Sorat, against Scripts/fun.json.</summary>
public class FunTests
{
    /// <summary>The script's replies without its timed pushes: each test sends the round itself.</summary>
    static string Replies()
        => Session.WithoutPushes("fun.json");


    /// <summary>
    /// Returns only after the scene has asked for its game info and the script's reply has put G100
    /// on screen, so every test starts from that reply's balance, timer and history.
    /// </summary>
    static Session Join(string scene, string game)
    {
        var s = new Session(Replies(), scene, print: true);
        s.WaitForSent(game + "_GAME_INFO");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "G100"));
        return s;
    }

    [Theory]
    [InlineData("FunTarget", "SINGLE_CHANCE_3D_ONE", "4")]
    [InlineData("FunTarget_New", "SINGLE_CHANCE_3D_TWO", "4")]
    [InlineData("FunTarget_Three", "SINGLE_CHANCE_3D_THREE", "4")]
    [InlineData("UndeBahar", "ANDAR_BAHAR", "l-12")]
    [InlineData("Sorat", "LUCKY_SORAT", "Rose")]
    public void ScreenFollowsARoundAndLeaves(string scene, string game, string card)
    {
        using var s = Join(scene, game);
        // All of these come from the script's game-info reply and are on screen before any push.
        Assert.Equal(("1000", "20", "10:15", "00:50", "10:00"), (s.Text("TxtTotalBalance"), s.Text("TxtPlayChips"), s.Text("Txt_DROW_TIME"), s.Text("TXT_Timer_Counter"), s.Text("TxtHistTime0")));

        // The countdown of 3 from the push shows first, and after three seconds of frames the text
        // turns to the betting prompt.
        s.Push(game + "_INIT_GAME", "{\"time\":3,\"msg\":\"New round\"}");
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "New round in 3"));
        s.Frames(3);
        Assert.Equal("Place your chips", s.Text("TxtAdminText"));

        s.Push(game + "_GAME_TIMER_START", "{\"timer\":12,\"game_id\":\"G101\"}");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "GAME ID : G101"));
        Assert.Equal(("Timer Strarted", "0", "00:12", true), (s.Text("TxtAdminText"), s.Text("TxtPlayChips"), s.Text("TXT_Timer_Counter"), Host.Target("BTN_BET").GetComponent<Button>().interactable));
        // 2.05 s takes the counter from 00:12 past its second tick to 00:10, and by then the bet
        // button is no longer interactable.
        s.Frames(2.05f);
        Assert.Equal(("00:10", false), (s.Text("TXT_Timer_Counter"), Host.Target("BTN_BET").GetComponent<Button>().interactable));

        // Each game has its own card name: a number for Fun Target, a card code for Andar Bahar
        // and a picture name for Sorat. Andar Bahar also loads its centre sprite by a path ending
        // in the card, and the Resources loader here names the sprite after that path.
        s.Push(game + "_START_SPIN", "{\"win_card\":\"" + card + "\"}");
        Assert.True(s.WaitFor(() => s.Text("TxtWinCard") == card));
        if (scene == "UndeBahar")
            Assert.Equal("UnderBahar/CenterCardAnimation/" + card, UB_Manager.Inst.Center_WinCardImage.sprite.name);

        // The declare sets the next draw time and puts the card and its time into history slot 0.
        s.Push(game + "_WINNER_DECLARE", "{\"next_deal_time\":\"10:30\",\"last_win_cards\":[\"" + card + "|10:30:00\"]}");
        Assert.True(s.WaitFor(() => s.Text("TxtHistResult0") == card));
        Assert.Equal(("10:30", "10:30"), (s.Text("Txt_DROW_TIME"), s.Text("TxtHistTime0")));

        s.Push(game + "_WIN", "{\"win_amount\":90}");
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "90"));
        // Half a second lets the Congratulation object's scale-up reach 1 to three decimals.
        s.Frames(0.5f);
        Assert.Equal(1f, Host.Target("Congratulation").transform.localScale.x, 3);
        // Andar Bahar shows the win with a prefix in TxtTotalWin, while the other games show the
        // plain amount in TxtWinChips.
        Assert.Equal(scene == "UndeBahar" ? "WIN : ₹ 90" : "90", s.Text(scene == "UndeBahar" ? "TxtTotalWin" : "TxtWinChips"));

        // 1090 is the starting 1000 plus the 90 won.
        s.Push("UPDATED_WALLET", "{\"chips\":1090,\"game_winning\":90}");
        Assert.True(s.WaitFor(() => s.Text("TxtTotalBalance") == "1090"));

        // Closing sends the close request and goes back to the Home scene.
        s.Host.Do("click BTN_Close");
        s.WaitForSent(game + "_CLOSE_GAME");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    [Theory]
    [InlineData("FunTarget", "SINGLE_CHANCE_3D_ONE")]
    [InlineData("FunTarget_New", "SINGLE_CHANCE_3D_TWO")]
    [InlineData("FunTarget_Three", "SINGLE_CHANCE_3D_THREE")]
    [InlineData("UndeBahar", "ANDAR_BAHAR")]
    [InlineData("Sorat", "LUCKY_SORAT")]
    public void InfoPanelClaimsCancelsAndLists(string scene, string game)
    {
        using var s = Join(scene, game);
        // Taken before any click; the list rows are read as children of this transform.
        var content = Host.Target("Game_InfoContent").transform;
        s.Host.Do("click BTN_INFO");
        s.Frames(0.5f); // open first: Andar Bahar lists no reply that comes while the panel is closed
        s.Host.Do("click BTN_Info_History");
        // There is one history row, and its first child holds ticket id T1. Invoking the row's
        // onClick directly selects it without the interactable check that Button.Click makes, so
        // the claim below is for T1.
        Assert.True(s.WaitFor(() => content.childCount == 1));
        Assert.Equal("T1", content.GetChild(0).GetChild(0).GetComponent<Text>().text);
        content.GetChild(0).GetComponent<Button>().onClick.Invoke();

        s.Host.Do("click BTN_Info_Claim");
        // ToString of a JSON string field keeps its quotes, hence the quoted T1.
        Assert.Equal("\"T1\"", s.WaitForSent(game + "_CLAIM").GetField("data").GetField("ticketID").ToString());
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "40"));
        // The oldest history slot is 4 for Andar Bahar and 9 for the other games; both are
        // expected to show the claim reply's 10:30.
        int last = scene == "UndeBahar" ? 4 : 9;
        Assert.Equal(("10:30", "0"), (s.Text("TxtHistTime" + last), s.Text("TxtPlayChips")));
        // The counts 3, 4 and 5 rise by one after the claim, the cancel and the all-claim, so each
        // of these is expected to lead to one more history request.
        s.WaitForSent(game + "_GAME_HISTORY", 3);
        if (scene == "UndeBahar")
            Assert.Equal(("WIN : ₹ 0", "UnderBahar/CenterCardAnimation/l-12"), (s.Text("TxtTotalWin"), UB_Manager.Inst.Center_WinCardImage.sprite.name));
        else
            Assert.Equal(scene == "Sorat" ? "WIN : ₹0" : "0", s.Text("TxtWinChips"));

        s.Host.Do("click BTN_Info_Cancel");
        // Cancel sends the selected row's g_id, h1, in its data.
        Assert.Equal("\"h1\"", s.WaitForSent(game + "_CANCEL_BET").GetField("data").GetField("g_id").ToString());
        s.WaitForSent(game + "_GAME_HISTORY", 4);
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent(game + "_ALL_CLAIM");
        s.WaitForSent(game + "_GAME_HISTORY", 5);

        s.Host.Do("click BTN_Info_Report");
        // The report replaces the list with one row whose eighth child reads 19.
        Assert.True(s.WaitFor(() => content.childCount == 1 && content.GetChild(0).GetChild(7).GetComponent<Text>().text == "19"));
    }

    [Fact]
    public void TicketsPrintWithEachScenesLayout()
    {
        using var s = Join("FunTarget", "SINGLE_CHANCE_3D_ONE");
        // Switches scene only when the session is not already in it. It counts prints before the
        // push and returns the first one made after it, so an earlier ticket is never returned.
        string Ticket(string scene, string game, string bets)
        {
            if (s.Scene != scene)
            {
                s.Host.Do("scene " + scene);
                s.WaitForSent(game + "_GAME_INFO");
            }
            int printed = s.Prints().Length;
            s.Push(game + "_PLACE_BET", "{\"game_id\":\"G101\",\"ticket_id\":\"T9\",\"draw_time\":\"10:30\",\"total_bet_amount\":30,\"card_details\":" + bets + "}");
            Assert.True(s.WaitFor(() => s.Prints().Length > printed));
            return s.Prints()[printed];
        }
        const string fun = "{\"7\":10,\"8\":20}";
        // Two bets per row: an item and its points, then the next item and its points.
        const string items = "  Item      Point      Item      Point\n  7           10             8           20\n";
        Assert.Contains("  FUN TARGET LIVE\n\n  Game Name : FUN TARGET\n", Ticket("FunTarget", "SINGLE_CHANCE_3D_ONE", fun));
        // Prints()[0] is the first ticket, the Fun Target one; the Fun Target timer ticket is
        // checked for its heading only.
        Assert.Contains(items, s.Prints()[0]);
        string two = Ticket("FunTarget_New", "SINGLE_CHANCE_3D_TWO", fun);
        Assert.Contains("  FUN TARGET 2 LIVE\n\n  Game Name : FUN TARGET 2\n", two);
        Assert.Contains(items, two);
        Assert.Contains("  FUN TARGET TIMER LIVE\n\n  Game Name : FUN TARGET TIMER\n", Ticket("FunTarget_Three", "SINGLE_CHANCE_3D_THREE", fun));

        string sorat = Ticket("Sorat", "LUCKY_SORAT", "{\"Amrela\":10,\"Cow\":5,\"Gariyo\":20}");
        Assert.Contains("  TITLI LIVE\n\n  Game Name : TITLI\n", sorat);
        // Sorat prints its own names for the bet keys, Amrela as UMBRELLA, Cow as OX and Gariyo as
        // SPINNING TOP, with the amount written right after OX.
        Assert.Contains("Point\n  UMBRELLA  10             OX5\n  SPINNING TOP  20", sorat);

        // Andar Bahar has no layout of its own: the ticket carries the common lines, no bets.
        string ub = Ticket("UndeBahar", "ANDAR_BAHAR", "{\"andar\":10}");
        Assert.DoesNotContain("Game Name", ub);
        Assert.Contains("  Ticket Id : T9\n", ub);
        // Once trailing spaces and carriage returns are cut, the column header's Point is the last
        // word, so no bet rows follow it.
        Assert.EndsWith("Point\n", ub.TrimEnd(' ', '\r'));
    }
}
