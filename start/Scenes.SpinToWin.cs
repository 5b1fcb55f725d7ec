// Scenes of Single Chance: SpinToWin (with its advance draw, cancel-ticket, reprint, account and
// results screens), SpinToWin_Coupen and SpinToWin_Grand.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    [Scene("SpinToWin")]
    static void SpinToWin()
    {
        // With infoHistory false, the main info panel gets only open, close and report buttons.
        // The history with claim, all-claim and cancel goes on the Account panel below.
        var board = GameBoard<Spintowin_Manager, Spintowin_GameInfo, Spintowin_History, Spintowin_Congratulation>(infoHistory: false).gameObject;

        // The Account label yields BTN_ACCOUNT, BTN_Account_Close, BTN_Account_History,
        // BTN_Account_Claim, BTN_Account_AllClaim and BTN_Account_Cancel. Its scroll,
        // AccountScroll, has AccountContent as content, and report false leaves out
        // BTN_Account_Report.
        InfoPanel<SpinToWin_Account>(board, "Account", "Account", "AccountContent", report: false);

        var advance = Panel("AdvanceDraw", board).AddComponent<AdvanceDraw_Hendler>();
        // The slot row gets an Image, a time text and a toggle. _AdvanceDraw holds the row's
        // PFB_AdvanceDraw component rather than the GameObject.
        var slot = Prefab("PFB_AdvanceDraw", row =>
        {
            row.AddComponent<Image>();
            var s = row.AddComponent<PFB_AdvanceDraw>();
            Wire(s, "TxtTime", Text("TxtTime", row), "Time_Toggle", Toggle("Time_Toggle", row));
        }).GetComponent<PFB_AdvanceDraw>();
        Scroll("SlotScroll", advance.gameObject, out var slots, "TimeSloteParent");
        // Input_NoOfTicks lives on the advance panel. BTN_ADVANCE_DRAW on the board opens the
        // panel, and the panel's select, clear and close buttons call the handler.
        Wire(advance, "_AdvanceDraw", slot, "TimeSloteParent", slots, "Input_NoOfTicks", Input("Input_NoOfTicks", advance.gameObject));
        Button("BTN_ADVANCE_DRAW", board, advance.CLICK_ADVANCE_DRAW_TIME);
        Button("BTN_Advance_Select", advance.gameObject, advance.Btn_Select_Count_Tick);
        Button("BTN_Advance_Clear", advance.gameObject, advance.Clear);
        Button("BTN_Advance_Close", advance.gameObject, advance.Close_SC);

        var cancel = Panel("CancelTicket", board).AddComponent<SpinToWIn_CancelTicket>();
        Scroll("CancelScroll", cancel.gameObject, out var cancelContent, "CancelContent");
        // Cancel rows add a TxtGameID text after the ticket id, so their children are ticket id,
        // game id, played, draw time, then BTN_Cancel.
        Wire(cancel, "TicketContent", cancelContent, "PFB_TICKET", TicketRow("PFB_CANCEL_TICKET", "BTN_Cancel", "TxtGameID"));
        Button("BTN_CANCEL_TICKET", board, cancel.OPEN_TICKET_SCREEN);
        Button("BTN_CancelTicket_Close", cancel.gameObject, cancel.CLOSE_TICKET_SCREEN);

        var reprint = Panel("Reprint", board).AddComponent<SprinToWin_Reprint>();
        Scroll("ReprintScroll", reprint.gameObject, out var reprintContent, "ReprintContent");
        // With no game id text, reprint rows have TxtTicketID, TxtPlayed and TxtDrawTime as
        // children 0 to 2. These are the ticket_id, total_bet_amount and draw_time that
        // SprinToWin_Reprint writes by child index.
        Wire(reprint, "TicketContent", reprintContent, "PFB_TICKET", TicketRow("PFB_REPRINT_TICKET", "BTN_Reprint"));
        Button("BTN_REPRINT", board, reprint.OPEN_REPRINT_SCREEN);
        Button("BTN_Reprint_Close", reprint.gameObject, reprint.CLOSE_REPRINT_SCREEN);

        var result = Panel("Result", board).AddComponent<SpinToWin_Result>();
        Scroll("ResultScroll", result.gameObject, out var resultContent, "ResultContent");
        // Each result row's DC_PFB_RESULT_HIST shows a draw time in TxtResultTime and a result in
        // TxtResultCard.
        var resultRow = Prefab("PFB_RESULT_HISTORY", row =>
        {
            var r = row.AddComponent<DC_PFB_RESULT_HIST>();
            Wire(r, "Txt_Drow_TIme", Text("TxtResultTime", row), "TxtResult", Text("TxtResultCard", row));
        }).GetComponent<DC_PFB_RESULT_HIST>();
        // TxtDate_CAL sits on the result panel itself, next to the scroll its rows fill.
        Wire(result, "TxtDate_CAL", Text("TxtDate_CAL", result.gameObject), "PFB_RESULT_HISTORY", resultRow, "ResultContent", resultContent);
        Button("BTN_RESULT", board, result.OPEN_RESULT_SCREEN);
        Button("BTN_Result_Close", result.gameObject, result.CLOSE_RESULT_SCREEN);
    }

    /// <summary>A ticket row: ticket id, (game id,) played and draw time texts and its button.</summary>
    static GameObject TicketRow(string name, string button, string gameID = null) => Prefab(name, row =>
    {
        // The Image goes on the row object itself, so the texts and the button are its only
        // children, in the order they are added here.
        row.AddComponent<Image>();
        Text("TxtTicketID", row);
        // Only a caller that names a game id text gets one, placed between the ticket id and the
        // played text.
        if (gameID != null) Text(gameID, row);
        Text("TxtPlayed", row);
        Text("TxtDrawTime", row);
        Button(button, row);
    });

    /// <summary>
    /// The coupon scene uses every GameBoard default: ten history texts, and an info panel with
    /// both history and report.
    /// </summary>
    [Scene("SpinToWin_Coupen")]
    static void SpinToWinCoupen() => GameBoard<Spintowin_Manager_Coupen, Spintowin_GameInfo_Coupen, Spintowin_History_Coupen, Spintowin_Congratulation_Coupen>();

    [Scene("SpinToWin_Grand")]
    static void SpinToWinGrand()
    {
        // Grand has no congratulation class of its own: Single Chance's shows its claimed wins.
        var board = GameBoard<Spintowin_Manager_Grand, Spintowin_GameInfo_Grand, Spintowin_History_Grand, Spintowin_Congratulation>().gameObject;
        // The scan input sits on the ScanTicket object. BTN_TicketClaim sends its text as a grand
        // claim only when it is longer than three characters.
        var scan = Add<Spintowin_ScanTicket_Grand>("ScanTicket", board);
        Set(scan, "Input_Claim_Ticket", Input("Input_Claim_Ticket", scan.gameObject));
        Button("BTN_TicketClaim", scan.gameObject, scan.TICKET_CLAIM);
    }
}
