/*
 * Drives the Home scene end to end. Each test opens a Session on the home.json script and waits
 * for the Home handler. It then pushes server events or clicks named controls, and asserts on
 * texts, panel scales and the messages the client sent. Session and the shared singletons
 * (SocketHandler, GS, CommenMSG, PreeLoader) carry state from one step to the next, so the order
 * of pushes, clicks and waits inside a test matters. A panel counts as open or closed by its x
 * scale after some frames, and popup messages are read through Message() as title and text joined.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests
{
    /// <summary>
    /// Waits until the scene is Home and its handler singleton exists, then runs 0.1 seconds of
    /// frames so start-up work has run before a test asserts. The caller owns the returned session
    /// and disposes it with using.
    /// </summary>
    static Session Home()
    {
        var s = new Session("home.json");
        Assert.True(s.WaitFor(() => s.Scene == "Home" && HomeHendler.Inst != null));
        s.Frames(0.1f);
        return s;
    }

    /// <summary>
    /// Joins the popup's title and text as "TITLE: text", so one Assert.Equal checks both, for
    /// example "USER BLOCK: Blocked by admin".
    /// </summary>
    static string Message() => CommenMSG.Inst.TxtTitle.text + ": " + CommenMSG.Inst.TxtMessage.text;

    [Fact]
    public void HeartbeatReplySetsTheSocketRunning()
    {
        using var s = Home();
        // No pong has arrived yet. Advancing exactly one heartbeat interval makes the client send
        // "hb", and the scripted reply then sets the flag.
        Assert.False(SocketHandler.Inst.isPongReceived);
        s.Frames(SocketHandler.Inst.HeartBeatTime);
        s.WaitForSent("hb");
        Assert.True(s.WaitFor(() => SocketHandler.Inst.isPongReceived));
        Assert.Equal(SocketState.Running, SocketHandler.Inst._socketState);
    }

    [Fact]
    public void MultipleLoginClosesTheSocketAndLoadsLogin()
    {
        using var s = Home();
        // An OSR event with empty data is enough to log out: the scene goes to Login, the socket
        // is closed and the server ends with no connected client.
        s.Push("""{"en":"OSR","data":{}}""");
        Assert.True(s.WaitFor(() => s.Scene == "Login"));
        Assert.Equal("MULTIPLE LOGIN: Other user login same account...!", Message());
        Assert.Equal(SocketState.Close, SocketHandler.Inst._socketState);
        Assert.True(s.WaitFor(() => s.Server.ClientCount == 0));
    }

    [Fact]
    public void UserBlockLeavesForLoginUnlessOnLogin()
    {
        using var s = Home();
        s.Push("""{"en":"USER_BLOCK","data":{"is_block":true,"message":"Blocked by admin"}}""");
        Assert.True(s.WaitFor(() => s.Scene == "Login"));
        Assert.Equal("USER BLOCK: Blocked by admin", Message());
        // The text is cleared so that the wait below can only pass on the second event's message.
        CommenMSG.Inst.TxtMessage.text = "";
        s.Push("""{"en":"USER_BLOCK","data":{"is_block":true,"message":"Still blocked"}}""");
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Still blocked"));
        // Half a second after the second block the scene is still Login, so a block that arrives
        // while on Login shows the message without loading anything.
        s.Frames(0.5f);
        Assert.Equal("Login", s.Scene);
    }

    [Fact]
    public void WalletUpdateShowsOnTheDashboard()
    {
        using var s = Home();
        // 1250.5 is the starting balance from home.json. The event replaces it with the chips
        // value and also fills the winnings text and the user data.
        Assert.Equal("1250.5", s.Text("TxtBalance"));
        s.Push("""{"en":"UPDATED_WALLET","data":{"chips":900,"game_winning":40}}""");
        Assert.True(s.WaitFor(() => s.Text("TxtBalance") == "900"));
        Assert.Equal("40", s.Text("TxtWinning"));
        Assert.Equal(40, GS.Inst._userData.WonChips);

        // The same wallet event is handled in another scene too, where it lands on that scene's
        // own balance text.
        s.Host.Do("scene Double_Chanse");
        Assert.True(s.WaitFor(() => s.Scene == "Double_Chanse"));
        s.Push("""{"en":"UPDATED_WALLET","data":{"chips":700,"game_winning":10}}""");
        Assert.True(s.WaitFor(() => DC_GameManager.Inst.TxtTotalBalance.text == "700"));
    }

    [Fact]
    public void ChangePasswordSendsTheTypedPasswordAndClosesOnReply()
    {
        using var s = Home();
        s.Host.Do("click BTN_ChangePass");
        s.Frames(0.5f);
        // The panel's x scale reaches 1 within half a second of the click. A scale of 0 after the
        // reply means it closed.
        Assert.Equal(1f, Host.Target("Changepass_SC").transform.localScale.x, 3);
        s.Host.Do("type Input_NewPassword s3cret");
        s.Host.Do("click BTN_ChangePass_Submit");
        // ToString gives the field as JSON, hence the quotes around the typed text.
        Assert.Equal("\"s3cret\"", s.WaitForSent("ResetPassword").GetField("data").GetField("New_password").ToString());
        Assert.True(s.WaitFor(() => Message() == "PASSWORD RESET: Password changed"));
        s.Frames(0.5f);
        Assert.Equal(0f, Host.Target("Changepass_SC").transform.localScale.x, 3);
        Assert.False(PreeLoader.Inst.LoaderPanel.activeSelf);
    }

    [Fact]
    public void AccountHistoryOpensThePanelAndListsTheRows()
    {
        using var s = Home();
        var rows = Host.Target("HistoryContent").transform;
        s.Host.Do("click BTN_History");
        var sent = s.WaitForSent("GAME_HISTORY").GetField("data");
        // The request's from field is today's date in the d/M/yyyy pattern, with no leading zeros
        // on day or month.
        Assert.Equal(System.DateTime.Now.ToString("d/M/yyyy"), sent.GetField("from").str);
        Assert.True(s.WaitFor(() => rows.childCount == 2));
        s.Frames(0.5f);
        Assert.Equal(1f, Host.Target("History").transform.localScale.x, 3);
        // Cells are read by child index: column 0 holds the game name and column 3 holds the 70
        // checked here.
        Assert.Equal("Two Chance", rows.GetChild(0).GetChild(0).GetComponent<Text>().text);
        Assert.Equal("70", rows.GetChild(0).GetChild(3).GetComponent<Text>().text);

        // A second click asks again, and the list then holds only the new reply's single row, so
        // old rows are removed before new ones are added.
        s.Host.Do("click BTN_History");
        Assert.True(s.WaitFor(() => rows.childCount == 1));
        Assert.Equal("Lucky 16", rows.GetChild(0).GetChild(0).GetComponent<Text>().text);
    }

    [Fact]
    public void WithdrawShowsBalanceListsRequestsAndCancelsOne()
    {
        // a device whose decimal separator is a comma reads the server's 25.5 as 25.5
        using var culture = new DeviceCulture("de-DE");
        using var s = Home();
        var rows = Host.Target("WithdrawContent").transform;
        s.Host.Do("click BTN_Open_Withdraw");
        Assert.True(s.WaitFor(() => rows.childCount == 2));
        // The balance is written with the device culture's comma, as 125,5.
        Assert.Equal("Balance : ₹ 125,5", s.Text("Txt_Withdraw_Balanch"));
        Assert.Equal("pending", rows.GetChild(0).GetComponent<PFB_Transection>().TxtStatus.text);
        // The second row's cancel button is hidden, while the first row shows the pending status.
        Assert.False(rows.GetChild(1).GetComponent<PFB_Transection>().BTN_Cancel.gameObject.activeSelf);

        // An empty amount and zero are each clicked once. Assert.Single below shows that neither
        // of them sent a request.
        foreach (var amount in new[] { "", "0" })
        {
            s.Host.Do("type Input_Withdraw_Amount " + amount);
            s.Host.Do("click Btn_Withdraw");
        }
        s.Host.Do("type Input_Withdraw_Amount 30");
        s.Host.Do("click Btn_Withdraw");
        // The amount goes out as a string, read through .str as "30".
        Assert.Equal("30", s.WaitForSent("PLACE_WITHDRAW_REQUEST").GetField("data").GetField("amount").str);
        Assert.True(s.WaitFor(() => Message() == "WITHDRAW REQUEST: Your request successfully Send..."));
        Assert.Single(s.Sent("PLACE_WITHDRAW_REQUEST"));
        // Clicking again with the same amount ends in the over-balance error instead of a second
        // accepted request.
        s.Host.Do("click Btn_Withdraw");
        Assert.True(s.WaitFor(() => Message() == "REQUEST ERROR: Amount over balance"));

        rows.GetChild(0).GetComponent<PFB_Transection>().BTN_Cancel.Click();
        Assert.Equal("w1", s.WaitForSent("CANCEL_WITHDRAW_REQUEST").GetField("data").GetField("wid").str);
        // Cancelling sends the row's wid and asks for TRANSACTIONS again, making it the second
        // such request; one row is left afterwards.
        Assert.True(s.WaitFor(() => s.Sent("TRANSACTIONS").Count == 2 && rows.childCount == 1));
        Assert.Equal("REQUEST CANCEL: Your request canceled successfully...", Message());

        s.Host.Do("click BTN_Withdraw_Close");
        // After a second of frames the close has emptied the list and scaled the panel to 0.
        s.Frames(1);
        Assert.Equal(0, rows.childCount);
        Assert.Equal(0f, Host.Target("Withdraw").transform.localScale.x, 3);
    }
}
