using System.IO.Compression;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Printing (PrintingManager) through the Double_Chanse scene and, for the layouts of other games,
// on a printer built in the test while the active scene carries that game's name.
public class PrintingTests
{
    static Session TwoChance()
    {
        var s = new Session("twochance.json", scene: "Double_Chanse", print: true);
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "G42"), "no join");
        return s;
    }

    static int BigEndian(byte[] b, int at) => b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];

    [Fact]
    public void BetPrintsTheTicketWithLogoAndBarcodeAfterTheDelay()
    {
        using var s = TwoChance();
        s.Host.Do("click Box_07");
        s.Host.Do("click BTN_BET");
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Bet successfully placed"));
        Assert.Empty(s.Prints());
        s.Frames(0.4f);
        var print = Assert.Single(s.Prints());
        string barcode = Application.temporaryCachePath + "\\barPlayT100.png";
        Assert.StartsWith($"logo: {Application.dataPath}\\StreamingAssets\\logo.png (400)\nbarcode: {barcode}\n", print);
        Assert.EndsWith("---\n" + PrintingManager.Instance.TicketText.text, print);
        Assert.Contains("  Game Name : DOUBLE CHANSE\n  Terminal : demo\n  Game ID : G42\n  Ticket Id : T100\n  Draw Time : 10:45\n", print);
        Assert.True(File.Exists(Path.Combine(Application.dataPath, "StreamingAssets", "logo.png")));

        var png = File.ReadAllBytes(barcode);
        Assert.Equal((155, 50), (BigEndian(png, 16), BigEndian(png, 20)));
        var row = new byte[1 + 155 * 4];
        using (var z = new ZLibStream(new MemoryStream(png, 41, BigEndian(png, 33)), CompressionMode.Decompress)) z.ReadExactly(row);
        var code = new ZXing.MultiFormatWriter().encode("T100", ZXing.BarcodeFormat.CODE_128, 256, 50);
        Assert.All(Enumerable.Range(0, 155), x => Assert.Equal(code[x + 50, 0] ? 0 : 255, row[1 + x * 4]));
    }

    [Fact]
    public void ReportReprintPrintsTheFirstReportRow()
    {
        using var s = TwoChance();
        s.Host.Do("click BTN_INFO");
        s.Host.Do("click BTN_Info_Report");
        Assert.True(s.WaitFor(() => Host.Target("Game_InfoContent").transform.childCount == 1));
        s.Host.Do("click BTN_REPRINT");
        s.Frames(0.4f);
        Assert.Contains("MASTER LOTTERY\n\n  Retailer Name : demo\n", Assert.Single(s.Prints()));
        Assert.Contains("  Sale Point : 500\n  Win Point : 200\n  Claim Point : 150\n  Commi Point : 25\n  NTP Point : 275\n", s.Prints()[0]);
    }

    [Fact]
    public void AccountPrintShowsCommissionAndBonusOnlyForNetToPay()
    {
        using var s = TwoChance();
        foreach (var kind in new[] { "Net To Pay", "Outstanding" })
        {
            PrintingManager.Instance.Account_Data_Reprint("AC1", kind, "1/12/2026", "7/12/2026", "500", "200", "25", "10", "285", "7/12/2026");
            s.Frames(0.4f);
        }
        var prints = s.Prints();
        Assert.Equal(2, prints.Length);
        Assert.Contains("  Play :       500\n  Win :       200\n  Commission : 25\n  Retailer Bonus : 10\n", prints[0]);
        Assert.Contains("  Net To Pay       285\n  7/12/2026\n", prints[0]);
        Assert.DoesNotContain("Commission", prints[1]);
        Assert.Contains("  Win :       200\n  ===================================== \n  Outstanding :285\n", prints[1]);
        Assert.Contains("barPlayAC1.png", prints[1]);
    }

    [Fact]
    public void PrintBarcodeAsksPaintToPrintWithThePrinterFromPrefs()
    {
        using var s = TwoChance();
        var stubs = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(stubs.FullName, "stubs", "mspaint.exe"))) stubs = stubs.Parent;
        var log = Path.Combine(s.PrintFolder, "mspaint.log");
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs.FullName, "stubs") + ":" + path);
        Environment.SetEnvironmentVariable("MSPAINT_LOG", log);
        try
        {
            PlayerPrefs.SetString("FolderName", "shop");
            PlayerPrefs.SetString("PrinterNameCutter", "Cutter \"1\"");
            PrintingManager.Instance.PrintBarcode();
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.SetEnvironmentVariable("MSPAINT_LOG", null);
        }
        Assert.Equal("/pt C:\\Users\\shop\\barcode.png Cutter 1\n", File.ReadAllText(log));
    }

    /// <summary>Makes the named scene active without building it, and gives it a printer.</summary>
    static PrintingManager Stage(Session s, string scene)
    {
        var build = Runtime.SceneBuilder;
        Runtime.SceneBuilder = _ => { };
        try { Runtime.LoadSceneNow(scene); }
        finally { Runtime.SceneBuilder = build; }
        var p = Scenes.Printer();
        s.Frames(0.1f);
        return p;
    }

    /// <summary>A board that only shows the draw time, as GetTicketDataForPrint reads it.</summary>
    static T Board<T>() where T : Component
    {
        T board = null;
        Scenes.Prefab(typeof(T).Name, go => Scenes.Set(board = go.AddComponent<T>(), "Txt_DROW_TIME", Scenes.Text("Txt_DROW_TIME", go, "10:45")));
        return board;
    }

    static string Bets(PrintingManager p) => p.TicketText.text.Split("Point      Item      Point\n")[1].Split("  Points")[0];

    [Fact]
    public void LayoutsPutTwoBetsARowWithGapsByKeyLength()
    {
        using var s = new Session("login.json");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));

        var p = Stage(s, "16LuckyCards");
        Lucky16_Manager.Inst = Board<Lucky16_Manager>();
        var ticket = """{"game_id":"G1","ticket_id":"T1","draw_time":"10:45","total_bet_amount":35,"card_details":{"c-11":10,"l-14":20,"k-12":5}}""";
        p.GetTicketDataForPrint(new JSONObject(ticket));
        Assert.Equal("  J♦\uFE0F           10             A♥\uFE0F           20\n  Q♠\uFE0F           5", Bets(p));
        p.GetTicketDataForPrint(new JSONObject("""{"game_id":"G1","ticket_id":"T2","draw_time":"10:45","total_bet_amount":5,"card_details":{"f-13":5}}"""));
        Assert.Equal("  K♣\uFE0F           5", Bets(p));

        p = Stage(s, "Sorat");
        Sorat_Manager.Inst = Board<Sorat_Manager>();
        p.GetTicketDataForPrint(new JSONObject(ticket.Replace("c-11", "Amrela").Replace("l-14", "Rebit").Replace("k-12", "Egle")));
        Assert.Equal("  UMBRELLA  10             RABBIT    20\n  EAGLE   5", Bets(p));

        p = Stage(s, "Roulate_00");
        Roullate00_Manager.Inst = Board<Roullate00_Manager>();
        p.GetTicketDataForPrint(new JSONObject(ticket.Replace("c-11", "Red_Chokadi").Replace("l-14", "2To1_FirstRow").Replace("k-12", "17")));
        Assert.Equal("  RD           10             2T1_FR     20\n  17           5", Bets(p));

        foreach (var (scene, header) in new[] { ("SpinToWin_Coupen", "           LUCKY 10 Fruit\n\n       For Amusement Only\n\n"), ("12LuckyCards_Coupen", "           LUCKY 12 Fruit\n\n") })
        {
            p = Stage(s, scene);
            p.betsPositionsKeys[0] = "A";
            p.betsPositionsBets[0] = "1";
            p.betsPositionsKeys[2] = "B";
            p.betsPositionsBets[2] = "2";
            p.GenerateFileForPrint("T3", 3, "G3", DateTime.Now);
            Assert.StartsWith(header + "  Terminal : demo\n", p.TicketText.text);
            Assert.Equal("  A           1             B           2\n", Bets(p));
        }
    }
}
