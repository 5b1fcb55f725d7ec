/*
 * Plays the lucky card screens against scripted replies. Script pulls the pushes out of each
 * script so that every test chooses when and which server messages arrive. Tests either step
 * through a round with Step, asserting after each push, or push the tail with Rest and check only
 * the end state. ClaimRow, Leave and Message bundle the info-panel, exit and popup checks that the
 * claim tests share. Lucky 12 one and two use the same lucky12.json, with Two renaming its events
 * for each scene.
 */
using System.Text.Json.Nodes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Lucky 16, Lucky 12 (one, two, coupon) and Triple screens, through their scenes.</summary>
public class LuckyTests
{
    /// <summary>
    /// A script with its pushes taken out: the test sends them itself, in order, from the same
    /// script. edit turns Lucky 12 one's script into two's.
    /// </summary>
    static string Script(string file, out string[] pushes, Func<string, string> edit = null)
    {
        // The edit is applied to the raw text before parsing, so it renames event names anywhere
        // in the file. The file is read from Scripts under the test binaries' folder.
        var script = JsonNode.Parse((edit ?? (t => t))(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Scripts", file)))).AsObject();
        var list = new List<string>();
        // Pushes are collected in the script's entry order, then in array order, which is the
        // order the tests index them by. Entries with no pushes array add nothing.
        foreach (var entry in script)
        {
            if (entry.Value["pushes"] is JsonArray a) list.AddRange(a.Select(p => p["msg"].ToJsonString()));
            // Removing the key leaves only the replies in the script handed to Session. AsObject
            // throws if an entry isn't a JSON object.
            entry.Value.AsObject().Remove("pushes");
        }
        pushes = list.ToArray();
        return script.ToJsonString();
    }

    static Session Open(string file, string scene, out string[] pushes, Func<string, string> edit = null) =>
        new Session(Script(file, out pushes, edit), scene);

    /// <summary>
    /// Every "_ONE_" becomes "_" + prefix + "_". With TWO, LUCKY_CARD_12_ONE_GAME_INFO becomes
    /// LUCKY_CARD_12_TWO_GAME_INFO; with ONE the text is unchanged.
    /// </summary>
    static Func<string, string> Two(string prefix) => t => t.Replace("_ONE_", "_" + prefix + "_");

    static void Step(Session s, string push, Func<bool> shown)
    {
        s.Push(push);
        // The pushed message is used as the failure text, so a failing wait names the message that
        // did not show.
        Assert.True(s.WaitFor(shown), push);
    }

    /// <summary>Sends the rest of the round at once; messages keep their order on the socket.</summary>
    static void Rest(Session s, IEnumerable<string> pushes, string balance)
    {
        foreach (var p in pushes) s.Push(p);
        // Messages are pushed back to back and only the final balance is awaited, so this checks
        // the round's end state rather than each step.
        Assert.True(s.WaitFor(() => s.Text("TxtTotalBalance") == balance));
    }

    static bool Interactable(string name) => Host.Target(name).GetComponent<Button>().interactable;

    static void Leave(Session s, string close)
    {
        // The close event must be sent before Home loads, and both are waited for.
        s.Host.Do("click BTN_Close");
        s.WaitForSent(close);
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    /// <summary>Opens the info panel, waits for its history row, selects it and claims it.</summary>
    static void ClaimRow(Session s, string history, string claim, string ticket)
    {
        s.Host.Do("click BTN_INFO");
        s.WaitForSent(history);
        // Unity names instantiated copies with "(Clone)", so finding one means the history reply
        // has become a row; the first one found is the row used below.
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_GAME_HIST(Clone)") != null));
        Assert.Equal(ticket, s.Text("PFB_GAME_HIST(Clone)/TxtTicketID"));
        Assert.Equal("Not claim", s.Text("PFB_GAME_HIST(Clone)/TxtStatus"));
        // The row is clicked to select it before the claim, which then sends that row's ticket.
        s.Host.Do("click PFB_GAME_HIST(Clone)");
        s.Host.Do("click BTN_Info_Claim");
        Assert.Equal(ticket, s.WaitForSent(claim).GetField("data").GetField("ticketID").str);
    }

    static bool Message(string title, string text) => CommenMSG.Inst.TxtTitle.text == title && CommenMSG.Inst.TxtMessage.text == text;

    [Fact]
    public void Lucky16FollowsARound()
    {
        using var s = Open("lucky16.json", "16LuckyCards", out var push);
        s.WaitForSent("LUCKY_CARD_GAME_INFO");
        // Game info comes first and shows the game ID bare. After a timer start the ID carries the
        // "GAME ID : " prefix.
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "L16-1"));
        Assert.Equal(("900", "20", "10:15", "00:40", "k-12"), (s.Text("TxtTotalBalance"), s.Text("TxtPlayChips"), s.Text("Txt_DROW_TIME"), s.Text("TXT_Timer_Counter"), s.Text("TxtWinCard")));
        Assert.Equal(("f-13", "09:45"), (s.Text("TxtHistResult1"), s.Text("TxtHistTime1")));
        Assert.False(PreeLoader.Inst.LoaderPanel.activeSelf);

        // push[0] starts a three-second countdown. At 3.5 seconds it has run out and the prompt to
        // bet is shown.
        Step(s, push[0], () => s.Text("TxtAdminText") == "Next game in 3");
        s.Frames(3.5f);
        Assert.Equal("Place your chips", s.Text("TxtAdminText"));
        Step(s, push[1], () => s.Text("TxtGameID") == "GAME ID : L16-2");
        Assert.Equal(("Timer Strarted", "00:12", "0"), (s.Text("TxtAdminText"), s.Text("TXT_Timer_Counter"), s.Text("TxtPlayChips")));
        // With 12 seconds left betting is open. After 2.5 seconds the counter shows 00:10 and the
        // bet button is off, so bets lock at ten seconds.
        Assert.True(Interactable("BTN_BET"));
        s.Frames(2.5f);
        Assert.Equal("00:10", s.Text("TXT_Timer_Counter"));
        Assert.False(Interactable("BTN_BET"));
        Step(s, push[2], () => s.Text("TxtAdminText") == "Bet successfully placed");
        Step(s, push[3], () => s.Text("TxtWinCard") == "l-14");
        // The draw-time push also shifts the history, moving the just-won l-14 into row 0.
        Step(s, push[4], () => s.Text("Txt_DROW_TIME") == "10:45");
        Assert.Equal(("l-14", "10:30"), (s.Text("TxtHistResult0"), s.Text("TxtHistTime0")));
        Step(s, push[5], () => s.Text("TXT_WON_AMOUNT") == "180");
        Assert.Equal("180", s.Text("TxtWinChips"));
        s.Frames(1);
        // One second after the win the congratulation panel has scaled up to 1.
        Assert.Equal(1f, Host.Target("Congratulation").transform.localScale.x, 2);
        Step(s, push[6], () => s.Text("TxtTotalBalance") == "1080");
        Leave(s, "LUCKY_CARD_CLOSE_GAME");
    }

    [Fact]
    public void Lucky16ClaimCancelAndAllClaim()
    {
        using var s = Open("lucky16.json", "16LuckyCards", out _);
        ClaimRow(s, "LUCKY_CARD_16_GAME_HISTORY", "LUCKY_CARD_16_CLAIM", "T16");
        // Claiming shows the won amount, resets the win and play texts, and refills the history
        // down to row 9.
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "180"));
        Assert.Equal(("WIN : ₹ 0", "0", "l-11", "08:15"), (s.Text("TxtWinChips"), s.Text("TxtPlayChips"), s.Text("TxtHistResult9"), s.Text("TxtHistTime9")));
        Assert.False(Lucky16_Manager.Inst.Take);
        // The claim asks for the history a second time; the count argument waits until the event
        // has been sent that many times.
        s.WaitForSent("LUCKY_CARD_16_GAME_HISTORY", 2);

        s.Host.Do("click BTN_Info_Cancel");
        // Cancel sends the selected row's g_id and then asks for the history a third time;
        // all-claim makes it four.
        Assert.Equal("g1", s.WaitForSent("LUCKY_CARD_16_CANCEL_BET").GetField("data").GetField("g_id").str);
        s.WaitForSent("LUCKY_CARD_16_GAME_HISTORY", 3);
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent("LUCKY_CARD_16_ALL_CLAIM");
        s.WaitForSent("LUCKY_CARD_16_GAME_HISTORY", 4);
        Assert.True(s.WaitFor(() => !PreeLoader.Inst.LoaderPanel.activeSelf));
    }

    [Theory]
    [InlineData("12LuckyCards", "ONE")]
    [InlineData("12LuckyCards_New", "TWO")]
    public void Lucky12FollowsARoundOfItsScene(string scene, string game)
    {
        // Two(game) renames the events so one script serves both scenes; for ONE the script is
        // used as it is.
        using var s = Open("lucky12.json", scene, out var push, edit: Two(game));
        s.WaitForSent("LUCKY_CARD_12_" + game + "_GAME_INFO");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "L12-1"));
        // The scene records itself as the last scene on load.
        Assert.Equal(scene, GS.Inst.LastScene_name);
        Assert.False(Interactable("BTN_BET"));
        // push[0] and push[2] are never sent here. After push[1] starts the timer, the pushes from
        // push[3] on end the round.
        Step(s, push[1], () => s.Text("TXT_Timer_Counter") == "00:12");
        Rest(s, push.Skip(3), "965");
        Assert.Equal(("GAME ID : L12-2", "l-13", "11:15", "165", "165"), (s.Text("TxtGameID"), s.Text("TxtWinCard"), s.Text("Txt_DROW_TIME"), s.Text("TXT_WON_AMOUNT"), s.Text("TxtWinChips")));
        Leave(s, "LUCKY_CARD_12_" + game + "_CLOSE_GAME");
    }

    [Theory]
    [InlineData("12LuckyCards", "ONE")]
    [InlineData("12LuckyCards_New", "TWO")]
    public void Lucky12ClaimOfItsScene(string scene, string game)
    {
        using var s = Open("lucky12.json", scene, out _, edit: Two(game));
        string p = "LUCKY_CARD_12_" + game + "_";
        ClaimRow(s, p + "GAME_HISTORY", p + "CLAIM", "T12");
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "165"));
        s.WaitForSent(p + "GAME_HISTORY", 2);

        s.Host.Do("click BTN_Info_Cancel");
        Assert.Equal("g2", s.WaitForSent(p + "CANCEL_BET").GetField("data").GetField("g_id").str);
        // This script's cancel reply is an error, shown with the GAME CANCEL ERROR title.
        Assert.True(s.WaitFor(() => Message("GAME CANCEL ERROR", "Draw closed")));
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent(p + "ALL_CLAIM");
        s.WaitForSent(p + "GAME_HISTORY", 3);
    }

    [Fact]
    public void Lucky12CoupenRunsItsTimerThroughARound()
    {
        using var s = Open("lucky12_coupen.json", "12LuckyCards_Coupen", out var push);
        s.WaitForSent("LUCKY_CARD_12_THREE_GAME_INFO");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "C12-1"));
        // Unlike Lucky 16 and 12, the timer here is already running from game info, at 14 seconds,
        // with betting open.
        Assert.Equal("00:14", s.Text("TXT_Timer_Counter"));
        Assert.True(Interactable("BTN_BET"));
        s.Frames(4.5f);
        Assert.Equal("00:10", s.Text("TXT_Timer_Counter"));
        Assert.False(Interactable("BTN_BET"));
        // The filler shows the elapsed share: 4.5 of 14 seconds is about 0.32, compared to one
        // decimal place.
        Assert.Equal(4.5f / 14, Host.Target("TimerFiller").GetComponent<Image>().fillAmount, 1);
        var sound = Lucky12_SoundManager_Coupen.Inst.SFXAdio_spin;
        Assert.False(sound.isPlaying);
        // Ten more seconds bring the total to 14.5, past the 14-second timer. The counter then
        // sits at 00:00 and the spin sound is playing clip SFX4.
        s.Frames(10);
        Assert.True(sound.isPlaying);
        Assert.Equal("SFX4", sound.clip.name);
        Assert.Equal("00:00", s.Text("TXT_Timer_Counter"));

        // The round is ended by the pushes from push[2] on, and 740 is the balance they leave.
        Rest(s, push.Skip(2), "740");
        Assert.Equal(("Mango", "12:15", "55"), (s.Text("TxtWinCard"), s.Text("Txt_DROW_TIME"), s.Text("TXT_WON_AMOUNT")));
        s.Host.Do("click BTN_Close");
        s.WaitForSent("LUCKY_CARD_12_THREE_CLOSE_GAME");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
    }

    [Fact]
    public void Lucky12CoupenClaimRepliesByErrcode()
    {
        using var s = Open("lucky12_coupen.json", "12LuckyCards_Coupen", out _);
        ClaimRow(s, "LUCKY_CARD_12_THREE_GAME_HISTORY", "LUCKY_CARD_12_THREE_CLAIM", "TC1");
        // Three claims in a row get three different replies: first the already-claimed error, then
        // the "Result not declared" popup, then the win.
        Assert.True(s.WaitFor(() => Message("TICKET CLAIM ERROR", "Ticket already claimed")));
        s.Host.Do("click BTN_Info_Claim");
        Assert.True(s.WaitFor(() => Message("Result not declared", "r")));
        // The bet flag is set by hand here, and the successful claim below clears it.
        Lucky12_Coupen_Manager.Inst.BetPlaced = true;
        s.Host.Do("click BTN_Info_Claim");
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "55"));
        Assert.False(Lucky12_Coupen_Manager.Inst.BetPlaced);
        // the history asked again comes back empty: the rows are cleared
        s.WaitForSent("LUCKY_CARD_12_THREE_GAME_HISTORY", 2);
        Assert.True(s.WaitFor(() => GameObject.Find("PFB_GAME_HIST(Clone)") == null));
        s.Host.Do("click BTN_Info_Cancel");
        Assert.Equal("g3", s.WaitForSent("LUCKY_CARD_12_THREE_CANCEL_BET").GetField("data").GetField("g_id").str);
        s.WaitForSent("LUCKY_CARD_12_THREE_GAME_HISTORY", 3);
    }

    [Fact]
    public void TripleFollowsARound()
    {
        // The Triple screen lives in the DoubleChance scene, and its totals are held by
        // DoubleChanceHendler.
        using var s = Open("triple.json", "DoubleChance", out var push);
        s.WaitForSent("TRIPLE_GAME_INFO");
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "TR-1"));
        // Game info alone fills the win and play totals and the last spun value, before any push.
        Assert.Equal(("40", "35", "482", "00:09"), (s.Text("TxtWinChips"), s.Text("TxtPlayChips"), s.Text("TxtWinCard"), s.Text("TXT_Timer_Counter")));
        Assert.False(Interactable("BTN_BET"));
        Step(s, push[1], () => s.Text("TxtGameID") == "GAME ID : TR-2");
        // push[0] and push[2] are skipped, and the remaining pushes end the round at a balance of
        // 1500.
        Rest(s, push.Skip(3), "1500");
        Assert.Equal(("123", "13:15", "900", "123"), (s.Text("TxtWinCard"), s.Text("Txt_DROW_TIME"), s.Text("TXT_WON_AMOUNT"), s.Text("TxtHistResult0")));
        Leave(s, "TRIPLE_CLOSE_GAME");
    }

    [Fact]
    public void TripleClaimShowsTheTotalsAndTheSpunValue()
    {
        using var s = Open("triple.json", "DoubleChance", out _);
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "TR-1"));
        ClaimRow(s, "TRIPLE_GAME_HISTORY", "TRIPLE_CLAIM", "TT");
        Assert.True(s.WaitFor(() => s.Text("TXT_WON_AMOUNT") == "900"));
        // After the claim the win text reads "WIN:0", not the "WIN : ₹" form Lucky 16 uses, and
        // the game ID keeps its bare form.
        Assert.Equal(("WIN:0", "0", "482", "TR-1"), (s.Text("TxtWinChips"), s.Text("TxtPlayChips"), s.Text("TxtWinCard"), s.Text("TxtGameID")));
        // The handler keeps the totals as doubles: 35 played and 900 won.
        Assert.Equal((35d, 900d), (DoubleChanceHendler.Inst.TotalPlay_Chips, DoubleChanceHendler.Inst.TotalWin_Chips));
        Assert.Equal("123", s.Text("TxtHistResult0"));
        s.WaitForSent("TRIPLE_GAME_HISTORY", 2);
        s.Host.Do("click BTN_Info_AllClaim");
        s.WaitForSent("TRIPLE_ALL_CLAIM");
        s.WaitForSent("TRIPLE_GAME_HISTORY", 3);
        Assert.True(s.WaitFor(() => !PreeLoader.Inst.LoaderPanel.activeSelf));
        s.Host.Do("click BTN_Info_Cancel");
        Assert.Equal("g4", s.WaitForSent("TRIPLE_CANCEL_BET").GetField("data").GetField("g_id").str);
        Assert.True(s.WaitFor(() => Message("CANCEL BET", "Bet cancel successfully")));
    }

    [Fact]
    public void EachSceneGivesItsTicketItsLayout()
    {
        // Each row gives a scene, its script, the Two prefix and the fragments that must all
        // appear in the ticket printed for that scene's bet.
        var expected = new (string scene, string file, string game, string[] lines)[]
        {
            ("16LuckyCards", "lucky16.json", "ONE", new[] { "    LUCKY 16 CARDS LIVE\n\n  Game Name : LUCKY 16 CARDS\n  Terminal : demo\n  Game ID : L16-2\n  Ticket Id : T16\n  Draw Time : 10:30\n",
                "  Total Point : 30\n\n  Item      Point      Item      Point\n  J♠\uFE0F           10             A♥\uFE0F           20\n" }),
            ("12LuckyCards", "lucky12.json", "ONE", new[] { "        LUCKY 12 CARDS\n\n  Game Name : LUCKY 12 CARDS\n", "  Q♣\uFE0F           10             K♥\uFE0F           15\n" }),
            ("12LuckyCards_New", "lucky12.json", "TWO", new[] { "        LUCKY 12 CARDS 2\n\n  Game Name : LUCKY 12 CARDS 2\n" }),
            ("12LuckyCards_Coupen", "lucky12_coupen.json", "ONE", new[] { "---\n           LUCKY 12 Fruit\n\n  Terminal : demo\n", "  Apple           10             Mango           5\n" }),
            ("DoubleChance", "triple.json", "ONE", new[] { "    TRIPPLE CHANSE LIVE\n\n  Game Name : TRIPPLE CHANSE\n", "  123         10             45           20\n  7             5" }),
        };
        // With print on, Prints() gives the printed tickets in the order they were printed.
        using var s = new Session("login.json", print: true);
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
        // printed is the index of the next ticket. It rises by one per scene, so each scene's
        // check reads only its own print.
        int printed = 0;
        foreach (var (scene, file, game, lines) in expected)
        {
            s.Host.Do("scene " + scene);
            // Script is called here only for its pushes. The returned script is discarded because
            // the session runs login.json.
            Script(file, out var push, Two(game));
            // The first place-bet message in the script is pushed, and the wait below expects it
            // to produce one new ticket.
            s.Push(push.First(p => p.Contains("_PLACE_BET")));
            Assert.True(s.WaitFor(() => s.Prints().Length > printed), scene);
            foreach (var line in lines) Assert.Contains(line, s.Prints()[printed]);
            printed++;
        }
        // the coupon's ticket data asked by id prints with the coupon's layout
        s.Host.Do("scene 12LuckyCards_Coupen");
        // A specific-info message for an earlier coupon ticket, with a single Banana line, is
        // printed as well.
        s.Push("""{ "en": "LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO", "data": { "game_id": "C12-0", "ticket_id": "TC0", "draw_time": "11:45", "total_bet_amount": 10, "card_details": { "Banana": 10 } } }""");
        Assert.True(s.WaitFor(() => s.Prints().Length > printed));
        Assert.Contains("LUCKY 12 Fruit\n\n  Terminal : demo\n  Game ID : C12-0\n  Ticket Id : TC0\n", s.Prints()[printed]);
        // The ticket ends on its last item line, with no newline after it.
        Assert.EndsWith("  Banana           10", s.Prints()[printed]);
    }
}
