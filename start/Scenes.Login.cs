// Scenes Login and Home. Login holds the objects that live across scenes (kept with
// DontDestroyOnLoad); they are built once, the first time Login loads.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The server address the start points Casino_Config at.</summary>
    public static string ServerUrl = "ws://127.0.0.1:8080/";

    [Scene("Login")]
    static void Login()
    {
        // A later load of Login finds GS.Inst already set. It returns here and keeps the
        // persistent objects from the first load instead of building a second set.
        if (GS.Inst != null) return;
        var root = Obj("Persistent");
        // DontDestroyOnLoad on the root keeps it and every child added below across scene changes.
        Object.DontDestroyOnLoad(root);
        // The config reads ServerUrl, a public static field, so a caller can change it before
        // Login first loads.
        Wire(Add<Casino_Config>("Casino_Config", root), "ServerUrl", ServerUrl);
        Add<GS>("GS", root);
        Add<SocketEventManager>("SocketEventManager", root);
        Add<SocketEventReceiver>("SocketEventReceiver", root);
        Add<SocketHandler>("SocketHandler", root);

        // The shared message panel lives under the persistent root, so any scene can reach it.
        var msg = Panel("CommenMSG", root);
        var commen = msg.AddComponent<CommenMSG>();
        Wire(commen, "TxtTitle", Text("TxtMSG_Title", msg), "TxtMessage", Text("TxtMSG_Message", msg), "BTN_Close", Button("BTN_MSG_Close", msg));

        var loader = Obj("PreeLoader", root);
        var overlay = Obj("LoaderPanel", loader);
        // The overlay starts inactive, so no loader shows until PreeLoader turns it on. PreeLoader
        // sits on the parent, so its own object stays active.
        overlay.SetActive(false);
        Wire(loader.AddComponent<PreeLoader>(), "LoaderPanel", overlay);
    }

    [Scene("Home")]
    static void Home()
    {
        // Home is built again on every load of its scene, unlike Login's objects, which are built
        // once.
        var home = Obj("Home");
        var h = home.AddComponent<HomeHendler>();
        var pass = Panel("Changepass_SC", home);
        var history = Panel("History", home);
        Scroll("HistoryScroll", history, out var content, "HistoryContent");
        // Field names and values are given in pairs. The history texts and row content hang under
        // the History panel, and the password input hangs under Changepass_SC.
        Wire(h,
            "TxtBalance", Text("TxtBalance", home),
            "TxtWinning", Text("TxtWinning", home),
            "TxtName", Text("TxtName", home),
            "Changepass_SC", pass,
            "Input_NewPassword", Input("Input_NewPassword", pass),
            "TxtFrom_Date", Text("TxtFrom_Date", history),
            "TxtTo_Date", Text("TxtTo_Date", history),
            "PFB_HOME_HIST", RowPrefab("PFB_HOME_HIST", "TxtGame", "TxtPlay", "TxtWin", "TxtEnd"),
            "HistoryContent", content);
        // These buttons call HomeHendler's methods directly, opening and closing the two panels
        // built above.
        Button("BTN_ChangePass", home, h.Open_Changepass_SC);
        Button("BTN_ChangePass_Submit", pass, h.Submit_Changepass);
        Button("BTN_ChangePass_Close", pass, h.Close_Changepass_SC);
        Button("BTN_History", home, h.CLICK_HISTORY);
        Button("BTN_History_Close", history, h.CLOSE_HISTORY);

        var wdt = Panel("Withdraw", home);
        var w = wdt.AddComponent<Withdraw_Hendler>();
        var scroll = Scroll("WithdrawScroll", wdt, out var rows, "WithdrawContent");
        // Each withdraw row is a prefab whose PFB_Transection gets its amount, status and date
        // texts and a cancel button.
        var row = Prefab("PFB_Transection", r =>
        {
            var t = r.AddComponent<PFB_Transection>();
            Wire(t, "TxtAmount", Text("TxtAmount", r), "TxtStatus", Text("TxtStatus", r), "TxtDate", Text("TxtDate", r),
                "BTN_Cancel", Button("BTN_Cancel", r));
        });
        // PFB_TR holds the row prefab's PFB_Transection component rather than its GameObject.
        // PFBParent is the scroll content built above.
        Wire(w, "Txt_Withdraw_Balanch", Text("Txt_Withdraw_Balanch", wdt), "Input_Withdraw_Amount", Input("Input_Withdraw_Amount", wdt),
            "PFB_TR", row.GetComponent<PFB_Transection>(), "PFBParent", rows, "Scroll", scroll);
        Button("BTN_Open_Withdraw", home, w.Open_WDT_SCREEN);
        Button("Btn_Withdraw", wdt, w.Btn_Withdraw);
        Button("BTN_Withdraw_Close", wdt, w.Close_WDT_SCREEN);
    }
}
