/*
 * Builds requests with SocketEventManager's builders and compares their serialized JSON, checking
 * the event name under en and the shape of data. GS is created with user id u1 because
 * GAME_HISTORY sends that id as _id.
 */
using UnityEngine;
using Xunit;

public class RequestBuilderTests
{
    [Fact]
    public void BuildersNameTheEventAndShapeTheData()
    {
        // No Session is used here, so the test resets the runtime itself at the start and again at
        // the end.
        Runtime.Reset();
        new GameObject("GS").AddComponent<GS>()._userData.Id = "u1";
        var m = new GameObject("SocketEventManager").AddComponent<SocketEventManager>();

        // data as an object, or an empty string for events without arguments
        Assert.Equal("""{"en":"AppLunchDetails","data":{"user_name":"a","password":"b"}}""", m.AppLunchDetails("a", "b").ToString());
        Assert.Equal("""{"en":"LUCKY_CARD_GAME_INFO","data":""}""", m.LUCKY_CARD_GAME_INFO(true).ToString());
        Assert.Equal("""{"en":"GAME_HISTORY","data":{"_id":"u1","from":"1/2/2026","to":"3/2/2026"}}""", m.GAME_HISTORY("1/2/2026", "3/2/2026").ToString());

        // the older history and report builders take from_date/to_date, the filtered ones start_date/end_date
        Assert.Equal("""{"from_date":"x","to_date":"y"}""", m.LUCKY_CARD_GAME_HISTORY("x", "y").GetField("data").ToString());
        Assert.Equal("""{"from_date":"x","to_date":"y"}""", m.LUCKY_CARD_GAME_REPORT("x", "y").GetField("data").ToString());
        Assert.Equal("""{"is_filter":true,"start_date":"x","end_date":"y"}""", m.LUCKY_CARD_16_GAME_HISTORY(true, "x", "y").GetField("data").ToString());
        // The builder's name and the event it sends differ here.
        Assert.Equal("LUCKY_CARD_12_THREE_CLOSE_GAME", m.LUCKY_CARD_12_CLOSE_GAME().GetField("en").str);
        Runtime.Reset();
    }
}
