// Scene MATKA: Matka_Manager's board with its boxes (akda 0-9, triple, double and single patti),
// chips, three reels, countdown, history cards, info panel, congratulation and the printer.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    [Scene("MATKA")]
    static void Matka()
    {
        var board = Obj("Board");
        var m = board.AddComponent<Matka_Manager>();
        // Unlike GameBoard's list, Matka's board has Txt_UserName and no TXT_NAME, TxtWinCard or
        // TXT_Timer_Counter text.
        foreach (var t in new[] { "TxtAdminText", "Txt_UserName", "TxtGameID", "TxtTotalBalance", "TxtWinChips", "TxtPlayChips", "Txt_DROW_TIME" })
            Set(m, t, Text(t, board));
        // The button objects are named BTN_CLEAR, BTN_REBet, BTN_Double and BTN_Bet, but the
        // fields they fill end in _BTN. Last_BETBOX_LIST starts as an empty list.
        Wire(m, "TxtSpined_Value", Text("TxtSpinValue", board),
            "Toggle_AC", Toggle("Toggle_AC", board, false, m.AC),
            "InputTicket_Text", Input("InputTicket", board),
            "BTN_CLEAR_BTN", Button("BTN_CLEAR", board),
            "BTN_REPET_BTN", Button("BTN_REBet", board),
            "BTN_DOUBLE_BTN", Button("BTN_Double", board),
            "BTN_BET_BTN", Button("BTN_Bet", board),
            "Last_BETBOX_LIST", new List<Matka_Number>());
        // BTN_Close is created with no handler attached here.
        Button("BTN_Close", board);
        Button("BTN_TicketClaim", board, m.TICKET_CLAIM);

        // Patti digits run 1..9 then 0, each patti in that order: triple, double or single.
        var patti = (from a in Enumerable.Range(1, 10) from b in Enumerable.Range(a, 11 - a) from c in Enumerable.Range(b, 11 - b)
                     select (label: $"{a % 10}{b % 10}{c % 10}", kinds: new[] { a, b, c }.Distinct().Count())).ToList();
        // Counting a<=b<=c over 1..10 gives 220 patti: 10 triple, 90 double and 120 single. Digit
        // 10 prints as 0, so 1,2,10 becomes label 120 and 10,10,10 becomes 000.
        var boxes = Obj("Boxes", board);
        // Akda boxes are AK0 to AK9. Patti boxes take the prefix TP, DB or S, for example TP000,
        // DB112 and S120.
        var akda = Enumerable.Range(0, 10).Select(i => Box("AK", i.ToString(), boxes)).ToList();
        var triple = patti.Where(p => p.kinds == 1).Select(p => Box("TP", p.label, boxes)).ToList();
        var doubles = patti.Where(p => p.kinds == 2).Select(p => Box("DB", p.label, boxes)).ToList();
        var single = patti.Where(p => p.kinds == 3).Select(p => Box("S", p.label, boxes)).ToList();
        // AllBox_LIST keeps the order akda, triple, double, single: 10+10+90+120 = 230 boxes.
        Wire(m, "AllBox_Akda", akda, "AllBox_Triple", triple, "AllBox_Double", doubles, "AllBox_Single", single,
            "AllBox_LIST", akda.Concat(triple).Concat(doubles).Concat(single).ToList());

        var chips = Obj("Chips", board);
        // Each chip button is named after its value, and MyValue holds the same number, one of 5,
        // 10, 50, 100 or 500.
        foreach (var v in new[] { 5, 10, 50, 100, 500 })
            Set(Button(v.ToString(), chips).gameObject.AddComponent<Matka_Bet_Selection>(), "MyValue", v);

        var reels = new List<Matka_Spinner>();
        // Reels 1 to 3 get Turns 5, 6 and 7 and the same ease-in-out curve. Each spins its own
        // transform, and only the third is marked Last_Reel.
        for (int i = 1; i <= 3; i++)
        {
            var reel = Add<Matka_Spinner>("Spinner_Circle" + i, board);
            Wire(reel, "Spin_Rect", reel.transform, "SpinCurve", AnimationCurve.EaseInOut(0, 0, 1, 1), "Turns", 4 + i, "Last_Reel", i == 3);
            Set(m, "Spinner_Circle" + i, reel.gameObject);
            reels.Add(reel);
        }
        Set(m, "All_Spinner", reels);

        var timer = Add<Matka_Timer>("Matka_Timer", board);
        Set(timer, "TXT_Timer_Counter", Text("TXT_Timer_Counter", timer.gameObject));
        Set(m, "TimerHendler", timer);

        var history = Add<Matka_History>("Matka_History", board);
        // Six history cards are built, HistCard0 to HistCard5. Each one's three texts carry its
        // index as a suffix, for example TxtCard_No0.
        history.WIn_History_List = Enumerable.Range(0, 6).Select(i =>
        {
            var card = Add<Matka_Hist_Card>("HistCard" + i, history.gameObject).gameObject;
            foreach (var t in new[] { "TxtCard_No", "TxtCard_Result", "Txt_Hist_Time" }) Text(t + i, card);
            return card;
        }).ToList();

        var sound = Add<Matka_SoundManager>("Matka_SoundManager", board);
        // Four clips named from MatkaSFX are wired. The spin sound gets its own AudioSource on a
        // child, separate from the one on the sound manager itself.
        Wire(sound, "SFX", Clips("MatkaSFX", 4), "SFXAudio", sound.gameObject.AddComponent<AudioSource>(),
            "SFXAdio_spin", Add<AudioSource>("SFX_Spin", sound.gameObject));
        Add<Matka_EventSetup>("Matka_EventSetup", board);

        var congrats = Panel("Congratulation", board).AddComponent<Matka_Congratulation>();
        Set(congrats, "TXT_WON_AMOUNT", Text("TXT_WON_AMOUNT", congrats.gameObject));
        // InfoPanel runs with its defaults: the GameInfo panel, Info-labelled buttons, and both
        // history and report.
        InfoPanel<Matka_GameInfo>(board);
        Printer(board);
    }

    /// <summary>A board box named prefix+label (e.g. S123) that takes mouse clicks, with its label and stake texts.</summary>
    static Matka_Number Box(string prefix, string label, GameObject parent)
    {
        // The collider is what mouse clicks hit. The label text's RectTransform becomes
        // BoxNumber_Rect, and a second, empty text shows the stake.
        var box = Obj(prefix + label, parent);
        box.AddComponent<BoxCollider2D>();
        var n = box.AddComponent<Matka_Number>();
        n.BoxNumber_Rect = (RectTransform)Text(prefix + label + "_No", box, label).transform;
        n.Txt_MyBet = Text(prefix + label + "_Bet", box);
        return n;
    }
}
