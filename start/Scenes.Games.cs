// Pieces every game scene has: the ticket printer's texts and, for the games whose board is a
// Game_Manager, the board, its info panel, history and congratulation.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>PrintingManager with its texts and 100 empty bet slots, as the scene serializes them.</summary>
    public static PrintingManager Printer(GameObject parent = null)
    {
        var p = Add<PrintingManager>("PrintingManager", parent);
        foreach (var t in new[] { "TicketText", "Item1", "Item2", "Quantity1", "Quantity2" })
            Set(p, t, Add<TextMeshProUGUI>(t, p.gameObject));
        p.betsPositionsKeys = Enumerable.Repeat("", 100).ToArray();
        p.betsPositionsBets = Enumerable.Repeat("", 100).ToArray();
        return p;
    }

    /// <summary>
    /// A Game_Manager board with its texts and buttons (BTN_Close sends the game's close), history
    /// texts, congratulation panel, info panel and the printer. Returns the board.
    /// </summary>
    public static TManager GameBoard<TManager, TInfo, THistory, TCongrats>(int historyCount = 10, bool infoHistory = true)
        where TManager : Game_Manager where TInfo : Game_Info where THistory : Game_History where TCongrats : Game_Congratulation
    {
        var m = GameBoard<TManager, TInfo, THistory>(historyCount, infoHistory);
        var congrats = Panel("Congratulation", m.gameObject).AddComponent<TCongrats>();
        Set(congrats, "TXT_WON_AMOUNT", Text("TXT_WON_AMOUNT", congrats.gameObject));
        Set(m, "Congratulation", congrats);
        return m;
    }

    /// <summary>The same board for a game that has no congratulation panel.</summary>
    public static TManager GameBoard<TManager, TInfo, THistory>(int historyCount = 10, bool infoHistory = true)
        where TManager : Game_Manager where TInfo : Game_Info where THistory : Game_History
    {
        var board = Obj("Board");
        var m = board.AddComponent<TManager>();
        foreach (var t in new[] { "TxtAdminText", "TxtGameID", "TxtTotalBalance", "TxtWinChips", "TxtPlayChips", "Txt_DROW_TIME", "TXT_NAME", "TXT_Timer_Counter", "TxtWinCard" })
            Set(m, t, Text(t, board));
        foreach (var b in new[] { "BTN_CLEAR", "BTN_REPET", "BTN_DOUBLE", "BTN_BET" })
            Set(m, b, Button(b, board));
        Set(m, "BTN_Close", Button("BTN_Close", board));

        if (!typeof(THistory).IsAbstract) // a game without a history of its own passes Game_History
        {
            var history = Add<THistory>("History_" + typeof(THistory).Name, board);
            Wire(history, "_History_Result", Texts("TxtHistResult", history.gameObject, historyCount), "_History_Time", Texts("TxtHistTime", history.gameObject, historyCount));
            Set(m, "History", history);
        }

        InfoPanel<TInfo>(board, history: infoHistory);

        Printer(board);
        return m;
    }

    /// <summary>A game's info panel (closed), its row prefabs and buttons (BTN_INFO opens it,
    /// BTN_Info_History, ...); another label names another panel of the kind (BTN_ACCOUNT, ...).
    /// A panel offers the history (with its claim, all-claim and cancel) and the report where the
    /// receiver lists them on it.</summary>
    public static TInfo InfoPanel<TInfo>(GameObject board, string panel = "GameInfo", string label = "Info", string content = "Game_InfoContent", bool history = true, bool report = true) where TInfo : Game_Info
    {
        var info = Panel(panel, board).AddComponent<TInfo>();
        Scroll(label + "Scroll", info.gameObject, out var rows, content);
        Wire(info, "Game_InfoContent", rows,
            "PFB_GAME_HIST", RowPrefab("PFB_GAME_HIST", "TxtTicketID", "TxtGameID", "TxtPlayed", "TxtWon", "TxtStatus", "TxtResult", "TxtDrawTime", "TxtTicketTime"),
            "PFB_GAME_REPORT", RowPrefab("PFB_GAME_REPORT", "TxtName", "TxtPlay", "TxtWin", "TxtClaim", "TxtUnClaim", "TxtEnd", "TxtCOMM", "TxtNTP"));
        Button("BTN_" + label.ToUpper(), board, info.OPEN_INFO_SCREEN);
        Button("BTN_" + label + "_Close", info.gameObject, info.CLOSE_INFO_SCREEN);
        if (report) Button("BTN_" + label + "_Report", info.gameObject, info.CLICK_GAME_REPORT);
        if (!history) return info;
        Button("BTN_" + label + "_History", info.gameObject, info.CLICK_GAME_HISTORY);
        Button("BTN_" + label + "_Claim", info.gameObject, info.CLICK_CLAIM);
        Button("BTN_" + label + "_AllClaim", info.gameObject, info.CLICK_ALL_CLAIM);
        Button("BTN_" + label + "_Cancel", info.gameObject, info.CLICK_CANCEL);
        return info;
    }
}
