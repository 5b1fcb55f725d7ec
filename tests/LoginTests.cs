/*
 * Covers the login step: a Session on a login script either reaches Home with the user loaded and
 * saved to PlayerPrefs, or stays on Login with the server's refusal shown in the popup, and the
 * loader panel ends hidden in both cases.
 */
using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void LoginLoadsHomeWithTheUser()
    {
        // on a device whose decimal separator is a comma the server's amounts still read right
        using var culture = new DeviceCulture("de-DE");
        using var s = new Session("login.json");
        Assert.True(s.WaitFor(() => s.Scene == "Home"));
        s.Frames(0.1f);
        Assert.False(PreeLoader.Inst.LoaderPanel.activeSelf);
        Assert.Equal("u1", GS.Inst._userData.Id);
        Assert.Equal("demo", GS.Inst._userData.Name);
        Assert.Equal(1250.5, GS.Inst._userData.TotalChips);
        Assert.Equal("demo", PlayerPrefs.GetString("Last_Login_User"));
        Assert.Equal("demo", PlayerPrefs.GetString("username"));
        // the password is kept only as a hash
        Assert.NotEqual("pw", PlayerPrefs.GetString("userpass"));
        Assert.NotEmpty(PlayerPrefs.GetString("userpass"));
        // The login request itself carries the plain password as a JSON string, while the saved
        // copy differs from it.
        var sent = s.Sent("AppLunchDetails")[0].GetField("data");
        Assert.Equal("\"pw\"", sent.GetField("password").ToString());
    }

    [Fact]
    public void RefusedLoginShowsTheMessageAndStays()
    {
        // The script is given inline instead of as a file: the login event's reply has err set,
        // and its msg is the text to show.
        using var s = new Session("""{ "AppLunchDetails": { "reply": { "err": true, "msg": "Wrong password", "data": {} } } }""");
        Assert.True(s.WaitFor(() => CommenMSG.Inst.TxtMessage.text == "Wrong password"));
        Assert.Equal("LOGIN", CommenMSG.Inst.TxtTitle.text);
        Assert.False(PreeLoader.Inst.LoaderPanel.activeSelf);
        // A second later the scene has not moved and the popup is still fully open at x scale 1.
        s.Frames(1);
        Assert.Equal("Login", s.Scene);
        Assert.Equal(1f, CommenMSG.Inst.transform.localScale.x, 3);
    }
}
