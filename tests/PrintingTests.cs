/*
 * Drives the printing of the Double_Chanse scene through a Session with printing on, reading each
 * print back as a text file from the session's print folder, and checks the ticket, report and
 * account layouts line by line. The bet test also opens the barcode PNG and compares its first
 * pixel row with a CODE_128 encoding made by ZXing. One test puts a stub mspaint first on PATH and
 * reads back the arguments it logged. The last test fills other scenes' PrintingManager by hand to
 * check the layout rules they share.
 */
using System.IO.Compression;
using UnityEngine;
using Xunit;

// Printing (PrintingManager) through the Double_Chanse scene, and the rules of the ticket layouts
// through the scenes of other games.
public class PrintingTests
{
    /// <summary>
    /// Starts a printing session on twochance.json in Double_Chanse and waits, in real time, until
    /// the join reply shows game G42; otherwise the test fails with "no join".
    /// </summary>
    static Session TwoChance()
    {
        var s = new Session("twochance.json", scene: "Double_Chanse", print: true);
        Assert.True(s.WaitFor(() => s.Text("TxtGameID") == "G42"), "no join");
        return s;
    }

    /// <summary>
    /// Reads four bytes as a big-endian int, the byte order PNG uses for chunk lengths and image
    /// sizes; bytes 00 00 00 9B give 155.
    /// </summary>
    static int BigEndian(byte[] b, int at) => b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];

    [Fact]
    public void BetPrintsTheTicketWithLogoAndBarcodeAfterTheDelay()
    {
        using var s = TwoChance();
        s.Host.Do("click Box_07");
        s.Host.Do("click BTN_BET");
        Assert.True(s.WaitFor(() => s.Text("TxtAdminText") == "Bet successfully placed"));
        // The bet reply alone prints nothing: the ticket only appears once 0.4 s of game time has
        // run.
        Assert.Empty(s.Prints());
        s.Frames(0.4f);
        var print = Assert.Single(s.Prints());
        // The barcode file is barPlay plus the ticket id, joined with a backslash, so the test
        // builds the same string rather than using Path.Combine.
        string barcode = Application.temporaryCachePath + "\\barPlayT100.png";
        Assert.StartsWith($"logo: {Application.dataPath}\\StreamingAssets\\logo.png (400)\nbarcode: {barcode}\n", print);
        Assert.EndsWith("---\n" + PrintingManager.Instance.TicketText.text, print);
        Assert.Contains("  Game Name : DOUBLE CHANSE\n  Terminal : demo\n  Game ID : G42\n  Ticket Id : T100\n  Draw Time : 10:45\n", print);
        Assert.True(File.Exists(Path.Combine(Application.dataPath, "StreamingAssets", "logo.png")));

        // PNG bytes 16 to 23 are the IHDR width and height, so the barcode must be 155 by 50
        // pixels.
        var png = File.ReadAllBytes(barcode);
        Assert.Equal((155, 50), (BigEndian(png, 16), BigEndian(png, 20)));
        // One scanline: a filter byte, then 155 RGBA pixels of four bytes each.
        var row = new byte[1 + 155 * 4];
        // After the 8-byte signature and the 25-byte IHDR chunk, the next chunk's length sits at
        // byte 33 and its zlib data starts at byte 41, after the 4-byte type.
        using (var z = new ZLibStream(new MemoryStream(png, 41, BigEndian(png, 33)), CompressionMode.Decompress)) z.ReadExactly(row);
        var code = new ZXing.MultiFormatWriter().encode("T100", ZXing.BarcodeFormat.CODE_128, 256, 50);
        // Each pixel's red byte must be 0 where the 256-wide encoding of T100 has a bar at column
        // x + 50, and 255 elsewhere.
        Assert.All(Enumerable.Range(0, 155), x => Assert.Equal(code[x + 50, 0] ? 0 : 255, row[1 + x * 4]));
    }

    [Fact]
    public void ReportReprintPrintsTheFirstReportRow()
    {
        using var s = TwoChance();
        s.Host.Do("click BTN_INFO");
        s.Host.Do("click BTN_Info_Report");
        // Waits until the report reply has listed exactly one row, so the reprint has a row to
        // print.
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
        // The two calls differ only in the kind, so any difference between the prints comes from
        // the kind alone.
        foreach (var kind in new[] { "Net To Pay", "Outstanding" })
        {
            PrintingManager.Instance.Account_Data_Reprint("AC1", kind, "1/12/2026", "7/12/2026", "500", "200", "25", "10", "285", "7/12/2026");
            s.Frames(0.4f);
        }
        var prints = s.Prints();
        Assert.Equal(2, prints.Length);
        // Net To Pay lists commission and retailer bonus, and puts the last date argument under
        // the total.
        Assert.Contains("  Play :       500\n  Win :       200\n  Commission : 25\n  Retailer Bonus : 10\n", prints[0]);
        Assert.Contains("  Net To Pay       285\n  7/12/2026\n", prints[0]);
        // Outstanding drops the commission line but still writes a barcode named after the first
        // argument.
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
        // Putting the stub directory first, with ':' as the separator, makes the stub the program
        // that runs; MSPAINT_LOG tells it where to write.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs.FullName, "stubs") + ":" + path);
        Environment.SetEnvironmentVariable("MSPAINT_LOG", log);
        try
        {
            PlayerPrefs.SetString("FolderName", "shop");
            // The quotes in the printer name do not reach the log, which shows Cutter 1 without
            // them.
            PlayerPrefs.SetString("PrinterNameCutter", "Cutter \"1\"");
            PrintingManager.Instance.PrintBarcode();
            // An empty printer name still runs the program, with an empty last argument.
            PlayerPrefs.SetString("PrinterNameCutter", "");
            PrintingManager.Instance.PrintBarcode();
        }
        finally
        {
            // Restored in finally, because the environment outlives this test and later tests
            // would otherwise run the stub.
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.SetEnvironmentVariable("MSPAINT_LOG", null);
        }
        // One line per call, each argument bracketed: /pt, the barcode path under the FolderName
        // user folder, then the printer.
        Assert.Equal("[/pt][C:\\Users\\shop\\barcode.png][Cutter 1]\n[/pt][C:\\Users\\shop\\barcode.png][]\n", File.ReadAllText(log));
    }

    /// <summary>
    /// Cuts out the bet rows: the text between the column header line and the first "  Points";
    /// without the header, indexing [1] throws.
    /// </summary>
    static string Bets(PrintingManager p) => p.TicketText.text.Split("Point      Item      Point\n")[1].Split("  Points")[0];

    /// <summary>The rules every layout rests on; each game's own names and headers are shown by its tests.</summary>
    [Fact]
    public void LayoutsPutTwoBetsARowClearTheSlotsAndSkipEmptyOnes()
    {
        using var s = new Session("login.json", scene: "16LuckyCards", print: true);
        void Bet(string cards)
        {
            // Counts the prints before the push, so the wait ends on this bet's print rather than
            // on an earlier one.
            int printed = s.Prints().Length;
            s.Push("{\"en\":\"LUCKY_CARD_PLACE_BET\",\"data\":{\"game_id\":\"G1\",\"ticket_id\":\"T1\",\"draw_time\":\"10:45\",\"total_bet_amount\":35,\"card_details\":" + cards + "}}");
            Assert.True(s.WaitFor(() => s.Prints().Length > printed));
        }
        // two bets a row, the gap after a key chosen by its length
        Bet("""{"c-11":10,"l-14":20,"k-12":5}""");
        // Three keys make one full row and a second row with a single bet.
        Assert.Equal("  J♦\uFE0F           10             A♥\uFE0F           20\n  Q♠\uFE0F           5", Bets(PrintingManager.Instance));
        // the slots of a longer ticket are cleared before the next one
        Bet("""{"f-13":5}""");
        // Only one row after a three-bet ticket, so the slots filled by the earlier ticket were
        // emptied.
        Assert.Equal("  K♣\uFE0F           5", Bets(PrintingManager.Instance));

        foreach (var (scene, header) in new[] { ("SpinToWin_Coupen", "           LUCKY 10 Fruit\n\n       For Amusement Only\n\n"), ("12LuckyCards_Coupen", "           LUCKY 12 Fruit\n\n") })
        {
            s.Host.Do("scene " + scene);
            s.Frames(0.1f);
            var p = PrintingManager.Instance;
            Assert.True(p != null, scene);
            // Slots 0 and 2 are set and slot 1 is left empty; the empty slot must be skipped so
            // that B shares A's row.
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
