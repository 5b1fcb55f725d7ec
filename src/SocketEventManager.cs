/*
 * Builds outgoing request messages as JSONObject trees, one builder method per request, covering
 * account actions (login, password reset, withdrawals, transactions) and a long series of betting
 * games. Each builder creates a root with an "en" string naming the event and a "data" field that
 * holds either a nested object of parameters or an empty string, then returns the root without
 * sending it. The component stores itself in the static Inst during Awake, and callers reach the
 * builders through that reference. Some builders also read live state from other singletons when
 * they run: the user id in GS.Inst._userData, or a selected row id or current game id on a
 * per-game manager. That state must be in place before those builders are called. Several method
 * names differ from the event string they emit, and only the string appears in the message.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour so it can sit on a scene object and set Inst from Awake. No builder
/// reads or writes instance fields, so any instance produces the same messages. Each call allocates
/// fresh JSONObjects, so changing a returned object cannot affect any later message.
/// </summary>
public class SocketEventManager : MonoBehaviour
{
    /// <summary>
    /// Holds the most recently awoken instance. It stays null until the first Awake, and calling a
    /// builder through it before then throws NullReferenceException. If two instances exist, the
    /// later Awake replaces the earlier reference.
    /// </summary>
    public static SocketEventManager Inst;
    
    /// <summary>
    /// Unity calls Awake before Start on objects loaded together. Components that use Inst from
    /// their own Start therefore find it already assigned, but the same does not hold for code
    /// running in another component's Awake.
    /// </summary>
    private void Awake()
    {
        Inst = this;
    }
    
    #region AppLunchDetails
    /// <summary>
    /// Puts the two arguments under user_name and password inside data. Nothing here trims, checks
    /// or transforms them. For example, ("ab", "cd") produces
    /// {"en":"AppLunchDetails","data":{"user_name":"ab","password":"cd"}}.
    /// </summary>
    internal JSONObject AppLunchDetails(string userName, string Password)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "AppLunchDetails");
        obj1.AddField("user_name", userName);
        obj1.AddField("password", Password);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AppLunchDetails

    #region ResetPassword
    /// <summary>
    /// Sends only the new value, under the key New_password with a capital N. JSON keys are
    /// case-sensitive, so changing the spelling changes the field the receiver gets. Unlike
    /// GAME_HISTORY, no user id is added.
    /// </summary>
    internal JSONObject ResetPassword(string Password)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ResetPassword");
        obj1.AddField("New_password", Password);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ResetPassword

    #region GameHistory
    /// <summary>
    /// Adds the user id from GS.Inst._userData next to the from and to strings. GS.Inst and its
    /// _userData must therefore exist when this runs, or the call throws before anything is
    /// returned. The dates pass through unchanged, in whatever text format the caller produced.
    /// </summary>
    internal JSONObject GAME_HISTORY(string FromDate, string EndDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "GAME_HISTORY");
        obj1.AddField("_id", GS.Inst._userData.Id);
        obj1.AddField("from", FromDate);
        obj1.AddField("to", EndDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion GameHistory

    #region Withdrawl Event
    /// <summary>
    /// The data object carries a single field, the user id, read from GS.Inst._userData at the
    /// moment the method runs. No other argument shapes the request.
    /// </summary>
    internal JSONObject WITHDRAW_DETAILS()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "WITHDRAW_DETAILS");
        obj1.AddField("_id", GS.Inst._userData.Id);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Withdrawl Event

    #region PlaceWithdrawlEvent
    /// <summary>
    /// The amount is added as a string, so it is serialised as a JSON string, not a number: "250"
    /// becomes "amount":"250". No parsing or range check happens here, so any validation must
    /// happen before this call.
    /// </summary>
    internal JSONObject PLACE_WITHDRAW_REQUEST(string amount)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "PLACE_WITHDRAW_REQUEST");
        obj1.AddField("amount", amount);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion PlaceWithdrawlEvent

    #region CancelWithdrawlRequest
    /// <summary>
    /// The caller's wid string is placed under the key wid, untouched. No user id accompanies it.
    /// </summary>
    internal JSONObject CANCEL_WITHDRAW_REQUEST(string wid)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "CANCEL_WITHDRAW_REQUEST");
        obj1.AddField("wid", wid);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion CancelWithdrawlRequest

    #region TransactionHistory
    /// <summary>
    /// The type filter is fixed to the literal All, so every call yields the same message. Asking
    /// for a narrower list would need a parameter added here.
    /// </summary>
    internal JSONObject TRANSACTIONS()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRANSACTIONS");
        obj1.AddField("type", "All");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TransactionHistory

    #region LuckyCard PlaceBet
    /// <summary>
    /// Sets the shape every place-bet builder in this class follows. bet_value is an int, so it is
    /// written as a JSON number, and card is one caller-built string covering all chosen cards. For
    /// betValue 10 and card string s, data is {"bet_value":10,"card":s}. How several selections are
    /// joined into s is decided by the caller.
    /// </summary>
    internal JSONObject LUCKY_CARD_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion LuckyCard PlaceBet

    #region LuckyCard RepeatBet
    /// <summary>
    /// Repeat-bet, game-info, close-game and all-claim builders write data as an empty string, not
    /// an empty object. The receiver therefore sees "data":"" and not "data":{}, and changing this
    /// alters the message shape.
    /// </summary>
    internal JSONObject LUCKY_CARD_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard RepeatBet

    #region LuckyCard ClaimTicket 
    /// <summary>
    /// The method name ends in CLAIM_TICKET, but the emitted event is LUCKY_CARD_CLAIM. A search
    /// for the event string will not lead to this method by name.
    /// </summary>
    internal JSONObject LUCKY_CARD_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard ClaimTicket 

    #region LuckyCard GameInfo
    /// <summary>
    /// Requests game info with only the event name and an empty data string. Every call produces an
    /// identical message.
    /// </summary>
    internal JSONObject LUCKY_CARD_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard GameInfo

    #region LuckyCard CloseGame
    /// <summary>
    /// Close-game builders carry no game or round id, so nothing inside the message says which
    /// session is meant.
    /// </summary>
    internal JSONObject LUCKY_CARD_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard CloseGame

    #region LuckyCard_Getting_GameHIstory
    /// <summary>
    /// This is the older of two history shapes in this class: from_date and to_date as strings. The
    /// newer shape, used by LUCKY_CARD_16_GAME_HISTORY and others, sends is_filter, start_date and
    /// end_date instead.
    /// </summary>
    internal JSONObject LUCKY_CARD_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_Getting_GameHIstory

    #region LuckyCard_Getting_GameReport
    /// <summary>
    /// Same keys as LUCKY_CARD_GAME_HISTORY, but the event is LUCKY_CARD_GAME_REPORT. The event
    /// string is the only difference between the two messages.
    /// </summary>
    internal JSONObject LUCKY_CARD_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_Getting_GameReport

    #region LuckyCard_New_Game_History
    /// <summary>
    /// is_filter is written as a JSON boolean next to the two date strings. The dates go into the
    /// message even when filter is false, so callers passing false still supply strings, and empty
    /// ones are sent as they are.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_New_Game_History

    #region LuckyCard_New_Report
    /// <summary>
    /// Mirrors LUCKY_CARD_16_GAME_HISTORY key for key. Only the event string, LUCKY_CARD_16_REPORT,
    /// tells the two requests apart.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_New_Report

    #region LuckyCard_New_ClaimOne
    /// <summary>
    /// Uses the key ticketID in camel case. SINGLE_CHANCE_GAME_SPECIFIC_INFO uses ticket_id
    /// instead, so the two spellings are not interchangeable.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_New_ClaimOne

    #region LuckyCard_New_AllClaim
    /// <summary>
    /// No ticket id is sent, so each call produces the same message regardless of which tickets
    /// exist.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard_New_AllClaim

    #region LuckyCard_New_CancelBet
    /// <summary>
    /// Reads g_id from Lucky16_GameInfo_Manager.Inst.SelectedRow_DATA_ID at build time, so a row
    /// must be selected there first. If that manager's Inst is null, the call throws. If no row has
    /// been chosen, whatever the field currently holds is sent.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_CANCEL_BET");
        obj1.AddField("g_id", Lucky16_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_New_CancelBet

    #region LuckyCard_New_AutoCalim_On_Off
    /// <summary>
    /// auto_claim is a JSON boolean copied from ac, so true yields "auto_claim":true. Every
    /// *_AUTO_ON_OFF builder below uses this same data shape and differs only in the event string.
    /// </summary>
    internal JSONObject LUCKY_CARD_16_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_16_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_New_AutoCalim_On_Off



    #region Triple_gameInfo
    /// <summary>
    /// Same empty-data game-info request as the other games, under TRIPLE_GAME_INFO.
    /// </summary>
    internal JSONObject TRIPLE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TRIPLE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Triple_gameInfo

    #region Triple_AutoCalim_On_Off
    /// <summary>
    /// Sets the auto-claim flag for the triple game, with ac written as a JSON boolean.
    /// </summary>
    internal JSONObject TRIPLE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRIPLE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Triple_AutoCalim_On_Off

    #region Triple_CloseGame
    /// <summary>
    /// Emits TRIPLE_CLOSE_GAME with an empty data string and no id.
    /// </summary>
    internal JSONObject TRIPLE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TRIPLE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Triple_CloseGame

    #region Triple_ GameHIstory
    /// <summary>
    /// Triple offers only the filter-style history, with is_filter, start_date and end_date. There
    /// is no from_date/to_date overload, so a (string, string) call will not compile against this
    /// name.
    /// </summary>
    internal JSONObject TRIPLE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRIPLE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Triple_ GameHIstory

    #region Triple_ Report
    /// <summary>
    /// Same key layout as TRIPLE_GAME_HISTORY, sent as TRIPLE_REPORT.
    /// </summary>
    internal JSONObject TRIPLE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRIPLE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Triple_ Report


    #region Triple_AllClaim
    /// <summary>
    /// Claims with no ticket list, so every call produces an identical TRIPLE_ALL_CLAIM message.
    /// </summary>
    internal JSONObject TRIPLE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TRIPLE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Triple_AllClaim

    #region Triple_CancelBet
    /// <summary>
    /// Takes g_id from Tripple_GameInfoManager (spelled with two p's and no underscore before
    /// Manager). The row selected in that manager decides which bet the message names.
    /// </summary>
    internal JSONObject TRIPLE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRIPLE_CANCEL_BET");
        obj1.AddField("g_id", Tripple_GameInfoManager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Triple_CancelBet

    #region Triple_Claim_TIcket
    /// <summary>
    /// The emitted event is TRIPLE_CLAIM, not TRIPLE_CLAIM_TICKET. The ticket goes under ticketID.
    /// </summary>
    internal JSONObject TRIPLE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TRIPLE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Triple_Claim_TIcket

    #region LuckyCard 12 One PlaceBet
    /// <summary>
    /// Same bet shape as LUCKY_CARD_PLACE_BET. The game variant is chosen by which builder is
    /// called, since no field in data names it.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion LuckyCard 12 One PlaceBet

    #region LuckyCard 12 One RepeatBet
    /// <summary>
    /// Repeat request for the 12-card ONE variant, with an empty data string.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 One RepeatBet

    #region LuckyCard 12 One ClaimTicket
    /// <summary>
    /// The method name has CLAIM_TICKET, but the event sent is LUCKY_CARD_12_ONE_CLAIM, with the
    /// ticket under ticketID.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard 12 One ClaimTicket 

    #region LuckyCard 12 One GameInfo
    /// <summary>
    /// Game-info request for LUCKY_CARD_12_ONE, with an empty data string.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 One GameInfo

    #region LuckyCard 12 One CloseGame
    /// <summary>
    /// Close request for LUCKY_CARD_12_ONE. No id is included.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 One CloseGame

    #region LuckyCard One_Getting_GameHIstory
    /// <summary>
    /// Overloaded by parameter types under one event name. A (string, string) call resolves here
    /// and sends from_date/to_date. A (bool, string, string) call resolves to the overload further
    /// down and sends is_filter/start_date/end_date.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard One_Getting_GameHIstory

    #region LuckyCard _One_Getting_GameReport
    /// <summary>
    /// The event here is LUCKY_CARD_12_ONE_GAME_REPORT, while the filter-style report below sends
    /// LUCKY_CARD_12_ONE_REPORT. The two report builders therefore differ in event string as well
    /// as keys.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard _One_Getting_GameReport

    #region LuckyCard_One_New_Game_History
    /// <summary>
    /// Filter-style counterpart of the (string, string) history builder above. It emits the same
    /// LUCKY_CARD_12_ONE_GAME_HISTORY event.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_One_New_Game_History

    #region LuckyCard_One_New_Report
    /// <summary>
    /// Filter-style report. Note the event LUCKY_CARD_12_ONE_REPORT has no GAME_ segment, unlike
    /// the string-date report above.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_One_New_Report

    #region LuckyCard_12_One_New_AllClaim
    /// <summary>
    /// All-claim for LUCKY_CARD_12_ONE. The message carries no ticket ids.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard_12_One_New_AllClaim

    #region LuckyCard_12_One_New_CancelBet
    /// <summary>
    /// Takes g_id from Lucky12_GameInfo_Manager.Inst.SelectedRow_DATA_ID.
    /// LUCKY_CARD_12_TWO_CANCEL_BET reads the same field, so both send whichever row that one
    /// manager has selected.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_CANCEL_BET");
        obj1.AddField("g_id", Lucky12_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_12_One_New_CancelBet

    #region LuckyCard_One_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for LUCKY_CARD_12_ONE, with ac as a JSON boolean.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_ONE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_ONE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_One_AutoCalim_On_Off


    #region Roullate PlaceBet
    /// <summary>
    /// Roulette reuses the card key for its selections, so every place-bet builder in this class
    /// shares the bet_value/card data shape.
    /// </summary>
    internal JSONObject ROULETTE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Roullate PlaceBet

    #region Roullate RepeatBet
    /// <summary>
    /// Repeat request for ROULETTE, with an empty data string.
    /// </summary>
    internal JSONObject ROULETTE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate RepeatBet

    #region Roullate ClaimTicket 
    /// <summary>
    /// The event is ROULETTE_CLAIM, not ROULETTE_CLAIM_TICKET. The ticket goes under ticketID.
    /// </summary>
    internal JSONObject ROULETTE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate ClaimTicket 

    #region Roullate GameInfo
    /// <summary>
    /// Game-info request for ROULETTE, with an empty data string.
    /// </summary>
    internal JSONObject ROULETTE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate GameInfo

    #region Roullate CloseGame
    /// <summary>
    /// Close request for ROULETTE, carrying no id.
    /// </summary>
    internal JSONObject ROULETTE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate CloseGame

    #region Roullate_Getting_GameHIstory
    /// <summary>
    /// String-date history overload. Callers select it by passing exactly two strings.
    /// </summary>
    internal JSONObject ROULETTE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_Getting_GameHIstory

    #region Roullate_Getting_GameReport
    /// <summary>
    /// Emits ROULETTE_GAME_REPORT, while the filter-style overload of the report emits
    /// ROULETTE_REPORT. Both the event string and the keys change between the two.
    /// </summary>
    internal JSONObject ROULETTE_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_Getting_GameReport

    #region Roullate_New_Game_History
    /// <summary>
    /// A (bool, string, string) call lands here and uses the same ROULETTE_GAME_HISTORY event as
    /// the two-string version.
    /// </summary>
    internal JSONObject ROULETTE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_New_Game_History

    #region Roullate_New_Report
    /// <summary>
    /// Filter-style report, sent as ROULETTE_REPORT.
    /// </summary>
    internal JSONObject ROULETTE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_New_Report

    #region Roullate_New_AllClaim
    /// <summary>
    /// All-claim for ROULETTE, with an empty data string.
    /// </summary>
    internal JSONObject ROULETTE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate_New_AllClaim

    #region Roullate_New_CancelBet
    /// <summary>
    /// Reads the selected row from Roullate00_GameInfo_Manager. The zero-roulette cancel further
    /// down reads Roullate_0_GameInfo_Manager, a separate manager with its own selection.
    /// </summary>
    internal JSONObject ROULETTE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_CANCEL_BET");
        obj1.AddField("g_id", Roullate00_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_New_CancelBet

    #region Roullate_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for ROULETTE.
    /// </summary>
    internal JSONObject ROULETTE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_New_AutoCalim_On_Off


    #region Roullate_ZERO PlaceBet
    /// <summary>
    /// Builders prefixed ROULETTE0_ emit events prefixed ROULETTE_ZERO_. The digit exists only in
    /// the C# method names, not on the wire.
    /// </summary>
    internal JSONObject ROULETTE0_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Roullate_ZERO PlaceBet

    #region Roullate_ZERO RepeatBet
    /// <summary>
    /// This builder's name starts with an extra L, unlike its ROULETTE0_ siblings, so callers must
    /// use that exact name. The event it emits is ROULETTE_ZERO_REPEAT_BET.
    /// </summary>
    internal JSONObject LROULETTE0_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate_ZERO RepeatBet

    #region Roullate_ZERO ClaimTicket 
    /// <summary>
    /// Sends ROULETTE_ZERO_CLAIM with the ticket under ticketID.
    /// </summary>
    internal JSONObject ROULETTE0_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO ClaimTicket 

    #region Roullate_ZERO GameInfo
    /// <summary>
    /// Game-info request, sent as ROULETTE_ZERO_GAME_INFO.
    /// </summary>
    internal JSONObject ROULETTE0_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate_ZERO GameInfo

    #region Roullate_ZERO CloseGame
    /// <summary>
    /// Close request, sent as ROULETTE_ZERO_CLOSE_GAME.
    /// </summary>
    internal JSONObject ROULETTE0_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate_ZERO CloseGame

    #region Roullate_ZERO_Getting_GameHIstory
    /// <summary>
    /// String-date history overload, emitting ROULETTE_ZERO_GAME_HISTORY.
    /// </summary>
    internal JSONObject ROULETTE0_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_Getting_GameHIstory

    #region Roullate_ZERO_Getting_GameReport
    /// <summary>
    /// Emits ROULETTE_ZERO_GAME_REPORT, while the filter overload of ROULETTE0_REPORT emits
    /// ROULETTE_ZERO_REPORT. This follows the same split as plain roulette.
    /// </summary>
    internal JSONObject ROULETTE0_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_Getting_GameReport

    #region Roullate_ZERO_New_Game_History
    /// <summary>
    /// Filter-style history, with the same event as the string-date overload above.
    /// </summary>
    internal JSONObject ROULETTE0_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_New_Game_History

    #region Roullate_ZERO_New_Report
    /// <summary>
    /// Filter-style report, sent as ROULETTE_ZERO_REPORT.
    /// </summary>
    internal JSONObject ROULETTE0_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_New_Report

    #region Roullate_ZERO_New_AllClaim
    /// <summary>
    /// All-claim, sent as ROULETTE_ZERO_ALL_CLAIM.
    /// </summary>
    internal JSONObject ROULETTE0_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Roullate_ZERO_New_AllClaim

    #region Roullate_ZERO_New_CancelBet
    /// <summary>
    /// Reads g_id from Roullate_0_GameInfo_Manager, so the selection made in the zero-roulette
    /// history list is the one sent.
    /// </summary>
    internal JSONObject ROULETTE0_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_CANCEL_BET");
        obj1.AddField("g_id", Roullate_0_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_New_CancelBet

    #region Roullate_ZERO_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle, sent as ROULETTE_ZERO_AUTO_ON_OFF.
    /// </summary>
    internal JSONObject ROULETTE0_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Roullate_ZERO_New_AutoCalim_On_Off




    #region MINI ROULETTE PlaceBet
    /// <summary>
    /// Builders named ROULETTE_MINI_ emit ROULETTE_ZERO_3D_ events. A call here shows up as
    /// ROULETTE_ZERO_3D_PLACE_BET, and the word MINI never reaches the message.
    /// </summary>
    internal JSONObject ROULETTE_MINI_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion MINI ROULETTE PlaceBet

    #region MINI ROULETTE RepeatBet
    /// <summary>
    /// Repeat request, sent as ROULETTE_ZERO_3D_REPEAT_BET.
    /// </summary>
    internal JSONObject ROULETTE_MINI_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion MINI ROULETTE RepeatBet

    #region MINI ROULETTE ClaimTicket 
    /// <summary>
    /// This name is overloaded with the parameterless ROULETTE_MINI_CLAIM below, and both emit
    /// ROULETTE_ZERO_3D_CLAIM. This version sends the ticket under ticketID, while the other sends
    /// an empty g_id.
    /// </summary>
    internal JSONObject ROULETTE_MINI_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI ROULETTE ClaimTicket

    #region MINI ROULETTE GameInfo
    /// <summary>
    /// Game-info request, sent as ROULETTE_ZERO_3D_GAME_INFO.
    /// </summary>
    internal JSONObject ROULETTE_MINI_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion MINI ROULETTE GameInfo

    #region MINI ROULETTE CloseGame
    /// <summary>
    /// Close request, sent as ROULETTE_ZERO_3D_CLOSE_GAME.
    /// </summary>
    internal JSONObject ROULETTE_MINI_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion MINI ROULETTE CloseGame

    #region MINI_Getting_GameHIstory
    /// <summary>
    /// String-date history, sent as ROULETTE_ZERO_3D_GAME_HISTORY.
    /// </summary>
    internal JSONObject ROULETTE_MINI_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_Getting_GameHIstory

    #region MINI_Getting_GameReport
    /// <summary>
    /// Unlike the plain and zero roulette reports, both MINI report overloads emit the same event,
    /// ROULETTE_ZERO_3D_REPORT. Only the data keys tell them apart.
    /// </summary>
    internal JSONObject ROULETTE_MINI_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_Getting_GameReport

    #region MINI_New_Game_History
    /// <summary>
    /// Filter-style history, sharing ROULETTE_ZERO_3D_GAME_HISTORY with the two-string overload.
    /// </summary>
    internal JSONObject ROULETTE_MINI_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_New_Game_History

    #region MINI_New_Report
    /// <summary>
    /// Filter-style report, sent under the same ROULETTE_ZERO_3D_REPORT event as the string
    /// version.
    /// </summary>
    internal JSONObject ROULETTE_MINI_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_New_Report

    #region MINI_Claim
    /// <summary>
    /// With no argument, this overload writes g_id with an empty string value and no ticketID key.
    /// The event matches the ticket overload above.
    /// </summary>
    internal JSONObject ROULETTE_MINI_CLAIM()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_CLAIM");
        obj1.AddField("g_id", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_Claim

    #region MINI_New_AllClaim
    /// <summary>
    /// All-claim, sent as ROULETTE_ZERO_3D_ALL_CLAIM.
    /// </summary>
    internal JSONObject ROULETTE_MINI_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion MINI_New_AllClaim

    #region MINI_New_CancelBet
    /// <summary>
    /// Reads g_id from Roullate_Mini_GameInfo_Manager, the history selection for this variant.
    /// </summary>
    internal JSONObject ROULETTE_MINI_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_CANCEL_BET");
        obj1.AddField("g_id", Roullate_Mini_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_New_CancelBet

    #region MINI_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle, sent as ROULETTE_ZERO_3D_AUTO_ON_OFF.
    /// </summary>
    internal JSONObject ROULETTE_MINI_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_ZERO_3D_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion MINI_New_AutoCalim_On_Off


    #region ROULETTE_EUROPEAN PlaceBet
    /// <summary>
    /// For the European set, each builder's event string matches its method name except the claim
    /// pair further down.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion ROULETTE_EUROPEAN PlaceBet

    #region ROULETTE_EUROPEAN RepeatBet
    /// <summary>
    /// Repeat request for the European wheel.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion ROULETTE_EUROPEAN RepeatBet

    #region ROULETTE_EUROPEAN ClaimTicket 
    /// <summary>
    /// Sends ROULETTE_EUROPEAN_CLAIM with ticketID. ROULETTE_EUROPEAN_CLAIM() emits the same event
    /// but with an empty g_id instead.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN ClaimTicket 

    #region ROULETTE_EUROPEAN GameInfo
    /// <summary>
    /// Game-info request for the European wheel.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion ROULETTE_EUROPEAN GameInfo

    #region ROULETTE_EUROPEAN CloseGame
    /// <summary>
    /// Close request for the European wheel, with no id.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion ROULETTE_EUROPEAN CloseGame

    #region ROULETTE_EUROPEAN_Getting_GameHIstory
    /// <summary>
    /// String-date history for the European wheel.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_Getting_GameHIstory

    #region ROULETTE_EUROPEAN_Getting_GameReport
    /// <summary>
    /// Both European report overloads emit ROULETTE_EUROPEAN_REPORT. A two-string call sends
    /// from_date/to_date, and a bool-first call sends the filter keys.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_Getting_GameReport

    #region ROULETTE_EUROPEAN_New_Game_History
    /// <summary>
    /// Filter-style history, sharing its event with the string-date overload.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_New_Game_History

    #region ROULETTE_EUROPEAN_New_Report
    /// <summary>
    /// Filter-style report, under the same event as the two-string version above.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_New_Report

    #region ROULETTE_EUROPEAN_Claim
    /// <summary>
    /// Sends g_id set to an empty string, under the same event as ROULETTE_EUROPEAN_CLAIM_TICKET.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_CLAIM()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_CLAIM");
        obj1.AddField("g_id", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_Claim

    #region ROULETTE_EUROPEAN_New_AllClaim
    /// <summary>
    /// All-claim for the European wheel.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_New_AllClaim

    #region ROULETTE_EUROPEAN_New_CancelBet
    /// <summary>
    /// Reads g_id from EU_GameInfo.Inst.SelectedRow_DATA_ID. That instance must exist and hold the
    /// intended row.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_CANCEL_BET");
        obj1.AddField("g_id", EU_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_New_CancelBet

    #region ROULETTE_EUROPEAN_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for the European wheel.
    /// </summary>
    internal JSONObject ROULETTE_EUROPEAN_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ROULETTE_EUROPEAN_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion ROULETTE_EUROPEAN_New_AutoCalim_On_Off


    #region Two PlaceBet
    /// <summary>
    /// Base single-chance bet, with the usual bet_value number and card string.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two PlaceBet

    #region Two RepeatBet
    /// <summary>
    /// Repeat request for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two RepeatBet

    #region Two ClaimTicket 
    /// <summary>
    /// Single-ticket claim, sent as SINGLE_CHANCE_CLAIM with ticketID.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two ClaimTicket 

    #region Two GameInfo
    /// <summary>
    /// Game-info request for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two GameInfo

    #region Two CloseGame
    /// <summary>
    /// Close request for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two CloseGame

    #region Two_Getting_GameHIstory
    /// <summary>
    /// String-date history for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_Getting_GameHIstory

    #region Two_Getting_GameReport
    /// <summary>
    /// Both SINGLE_CHANCE_REPORT overloads share one event name. The argument types decide between
    /// from_date/to_date here and is_filter/start_date/end_date below.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_Getting_GameReport

    #region Two_New_Game_History
    /// <summary>
    /// Filter-style history for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_Game_History

    #region SINGLE_CHANCE_GAME_RESULT_HISTORY
    /// <summary>
    /// Takes one date under the key date instead of a range. This is the only history-type builder
    /// here with a single date.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_RESULT_HISTORY(string Date)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_RESULT_HISTORY");
        obj1.AddField("date", Date);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion SINGLE_CHANCE_GAME_RESULT_HISTORY

    #region Two_New_Report
    /// <summary>
    /// Filter-style report, selected by a bool first argument.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_Report

    #region Two_New_AllClaim
    /// <summary>
    /// All-claim for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_New_AllClaim

    #region Two_New_CancelBet
    /// <summary>
    /// Takes g_id from SpinToWin_Account.Inst.SelectedRow_DATA_ID, so the selection lives in that
    /// account view rather than in a GameInfo manager.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_CANCEL_BET");
        obj1.AddField("g_id", SpinToWin_Account.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_CancelBet


    #region SINGLE_CHANCE_CANCEL_BET_INPUT
    /// <summary>
    /// Emits the same SINGLE_CHANCE_CANCEL_BET event as the builder above, but g_id comes from the
    /// argument instead of a selected row. The parameter is called ticketID yet is written under
    /// the key g_id, so passing "T1" yields {"g_id":"T1"}.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CANCEL_BET_INPUT(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_CANCEL_BET");
        obj1.AddField("g_id", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion SINGLE_CHANCE_CANCEL_BET_INPUT

    #region Two_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for SINGLE_CHANCE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_AutoCalim_On_Off

    #region Two_Game_Specific_Info
    /// <summary>
    /// Uses the snake-case key ticket_id, unlike the ticketID key the claim builders use and the
    /// g_id key the other GAME_SPECIFIC_INFO builders use.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_SPECIFIC_INFO(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_SPECIFIC_INFO");
        obj1.AddField("ticket_id", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two_Game_Specific_Info

    #region Single_Chance_Draw_Timeslot
    /// <summary>
    /// _id is written as an empty string, unlike TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT, which fills it
    /// from GS.Inst._userData. Each call therefore produces the same message.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_DRAW_TIME_SLOT()
    {
        JSONObject obj = new JSONObject();

        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_DRAW_TIME_SLOT");
        obj1.AddField("_id", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Single_Chance_Draw_Timeslot

    #region Single_Chance_Game_Ticket_Lists
    /// <summary>
    /// Like the draw-time-slot request, this puts _id with an empty string in data and reads no
    /// shared state.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_TICKET_LISTS()
    {
        JSONObject obj = new JSONObject();

        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_GAME_TICKET_LISTS");
        obj1.AddField("_id", "");
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Single_Chance_Game_Ticket_Lists

    #region Two_FUN PlaceBet
    /// <summary>
    /// FUN_ builders without a suffix emit SINGLE_CHANCE_3D_ONE_ events. The _TWO and _THREE sets
    /// further down emit SINGLE_CHANCE_3D_TWO_ and SINGLE_CHANCE_3D_THREE_.
    /// </summary>
    internal JSONObject FUN_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two_FUN PlaceBet

    #region Two_FUN RepeatBet
    /// <summary>
    /// Repeat request, sent as SINGLE_CHANCE_3D_ONE_REPEAT_BET.
    /// </summary>
    internal JSONObject FUN_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN RepeatBet

    #region Two_FUN ClaimTicket 
    /// <summary>
    /// Produces a message identical to FUN_CLAIM_ONE for the same ticket. A change to one should be
    /// matched in the other, or the two paths will diverge.
    /// </summary>
    internal JSONObject FUN_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN ClaimTicket 

    #region Two_FUN GameInfo
    /// <summary>
    /// Game-info request, sent as SINGLE_CHANCE_3D_ONE_GAME_INFO.
    /// </summary>
    internal JSONObject FUN_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN GameInfo

    #region Two_FUN CloseGame
    /// <summary>
    /// Close request, sent as SINGLE_CHANCE_3D_ONE_CLOSE_GAME.
    /// </summary>
    internal JSONObject FUN_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN CloseGame

    #region Two_FUN_Getting_GameHIstory
    /// <summary>
    /// String-date history, sent as SINGLE_CHANCE_3D_ONE_GAME_HISTORY.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_Getting_GameHIstory

    #region Two_FUN_Getting_GameReport
    /// <summary>
    /// Both FUN_REPORT overloads emit SINGLE_CHANCE_3D_ONE_REPORT. The argument types choose the
    /// data keys.
    /// </summary>
    internal JSONObject FUN_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_Getting_GameReport

    #region Two_FUN_New_Game_History
    /// <summary>
    /// Filter-style history for the 3D ONE variant.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_Game_History

    #region Two_FUN_New_Report
    /// <summary>
    /// Filter-style report for the 3D ONE variant.
    /// </summary>
    internal JSONObject FUN_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_Report

    #region Two_FUN_New_ClaimOne
    /// <summary>
    /// Same event and key as FUN_CLAIM above. For "T1" both yield
    /// {"en":"SINGLE_CHANCE_3D_ONE_CLAIM","data":{"ticketID":"T1"}}.
    /// </summary>
    internal JSONObject FUN_CLAIM_ONE(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_ClaimOne

    #region Two_FUN_New_AllClaim
    /// <summary>
    /// All-claim, sent as SINGLE_CHANCE_3D_ONE_ALL_CLAIM.
    /// </summary>
    internal JSONObject FUN_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN_New_AllClaim

    #region Two_FUN_New_CancelBet
    /// <summary>
    /// Names the bet by the row selected in Fun_GameInfo. FUN_CANCEL_BET_TWO and
    /// FUN_CANCEL_BET_THREE read the same field.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_CANCEL_BET");
        obj1.AddField("g_id", Fun_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_CancelBet

    #region Two_FUN_New_CancelBet
    /// <summary>
    /// Same event as FUN_CANCEL_BET, but g_id is Fun_Manager.Inst.GameID, the game id held by the
    /// manager, rather than a history row. Fun_Manager.Inst must be set.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET_BUTTON()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_CANCEL_BET");
        obj1.AddField("g_id", Fun_Manager.Inst.GameID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_CancelBet

    #region Two_FUN_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle, sent as SINGLE_CHANCE_3D_ONE_AUTO_ON_OFF.
    /// </summary>
    internal JSONObject FUN_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_ONE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_AutoCalim_On_Off

    #region AndarBahar PlaceBet
    /// <summary>
    /// Andar Bahar bet, using the shared bet_value/card shape.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion AndarBahar PlaceBet

    #region AndarBahar RepeatBet
    /// <summary>
    /// Repeat request for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion AndarBahar RepeatBet

    #region AndarBahar GameInfo
    /// <summary>
    /// Game-info request for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion AndarBahar GameInfo

    #region AndarBahar CloseGame
    /// <summary>
    /// Close request for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion AndarBahar CloseGame

    #region AndarBahar_Getting_GameHIstory
    /// <summary>
    /// String-date history for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_Getting_GameHIstory

    #region AndarBahar_Getting_GameReport
    /// <summary>
    /// Both ANDAR_BAHAR_REPORT overloads share one event. Two strings select from_date/to_date, and
    /// bool first selects the filter keys.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_Getting_GameReport

    #region AndarBahar_New_Game_History
    /// <summary>
    /// Filter-style history for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_New_Game_History

    #region AndarBahar_New_Report
    /// <summary>
    /// Filter-style report for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_New_Report

    #region AndarBahar_Claim
    /// <summary>
    /// The parameterless overload writes ticketID with an empty string. Its output equals
    /// ANDAR_BAHAR_CLAIM("") from the overload below.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_CLAIM()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_CLAIM");
        obj1.AddField("ticketID", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_Claim

    /// <summary>
    /// Claims the given ticket under ticketID. It shares the ANDAR_BAHAR_CLAIM event with the
    /// parameterless form.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }

    #region AndarBahar_New_AllClaim
    /// <summary>
    /// All-claim for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion AndarBahar_New_AllClaim

    #region AndarBahar_New_CancelBet
    /// <summary>
    /// Reads g_id from the selection in UB_GameInfo.Inst, which must exist when this runs.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_CANCEL_BET");
        obj1.AddField("g_id", UB_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_New_CancelBet

    #region AndarBahar_New_CancelBet_Button
    /// <summary>
    /// Same ANDAR_BAHAR_CANCEL_BET event, with g_id taken from UB_Manager.Inst.GameID instead of a
    /// history row.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_CANCEL_BET_BUTTON()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_CANCEL_BET");
        obj1.AddField("g_id", UB_Manager.Inst.GameID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion AndarBahar_New_CancelBet_Button

    #region UpBazar_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for ANDAR_BAHAR.
    /// </summary>
    internal JSONObject ANDAR_BAHAR_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "ANDAR_BAHAR_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion UpBazar_New_AutoCalim_On_Off

    #region Two PlaceBet
    /// <summary>
    /// Lucky Sorat bet, using the shared bet_value/card shape.
    /// </summary>
    internal JSONObject LUCKY_SORAT_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two PlaceBet

    #region Two RepeatBet
    /// <summary>
    /// Repeat request for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two RepeatBet

    #region Two ClaimTicket 
    /// <summary>
    /// Output is identical to LUCKY_SORAT_CLAIM for the same ticket, since both emit
    /// LUCKY_SORAT_CLAIM with ticketID.
    /// </summary>
    internal JSONObject LUCKY_SORAT_CLAIM_TIK(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two ClaimTicket 

    #region Two GameInfo
    /// <summary>
    /// Game-info request for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two GameInfo

    #region Two CloseGame
    /// <summary>
    /// Close request for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two CloseGame

    #region Two_Getting_GameHIstory
    /// <summary>
    /// String-date history for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_Getting_GameHIstory

    #region Two_Getting_GameReport
    /// <summary>
    /// Both LUCKY_SORAT_REPORT overloads emit the same event. The argument types pick the keys.
    /// </summary>
    internal JSONObject LUCKY_SORAT_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_Getting_GameReport

    #region Two_New_Game_History
    /// <summary>
    /// Filter-style history for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_Game_History

    #region Two_New_Report
    /// <summary>
    /// Filter-style report for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_Report

    #region Two_New_ClaimOne
    /// <summary>
    /// Same message as LUCKY_SORAT_CLAIM_TIK for the same ticket.
    /// </summary>
    internal JSONObject LUCKY_SORAT_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_ClaimOne

    #region Two_New_AllClaim
    /// <summary>
    /// All-claim for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_New_AllClaim

    #region Two_New_CancelBet
    /// <summary>
    /// Reads g_id from Sorat_GameInfo.Inst.SelectedRow_DATA_ID.
    /// </summary>
    internal JSONObject LUCKY_SORAT_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_CANCEL_BET");
        obj1.AddField("g_id", Sorat_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_CancelBet

    #region Two_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for LUCKY_SORAT.
    /// </summary>
    internal JSONObject LUCKY_SORAT_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_SORAT_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_New_AutoCalim_On_Off

    #region LuckyCard 12 Two PlaceBet
    /// <summary>
    /// Bet for the 12-card TWO variant, with the same data shape as the ONE variant.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion LuckyCard 12 Two PlaceBet

    #region LuckyCard 12 Two RepeatBet
    /// <summary>
    /// Repeat request for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 Two RepeatBet

    #region LuckyCard 12 Two ClaimTicket
    /// <summary>
    /// The event is LUCKY_CARD_12_TWO_CLAIM, without _TICKET.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard 12 Two ClaimTicket 

    #region LuckyCard 12 Two GameInfo
    /// <summary>
    /// Game-info request for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 Two GameInfo

    #region LuckyCard 12 Two CloseGame
    /// <summary>
    /// Close request for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 Two CloseGame

    #region LuckyCard Two_Getting_GameHIstory
    /// <summary>
    /// String-date history for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard Two_Getting_GameHIstory

    #region LuckyCard _Two_Getting_GameReport
    /// <summary>
    /// Emits LUCKY_CARD_12_TWO_GAME_REPORT, while the filter overload of LUCKY_CARD_12_TWO_REPORT
    /// emits LUCKY_CARD_12_TWO_REPORT.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard _Two_Getting_GameReport

    #region LuckyCard_Two_New_Game_History
    /// <summary>
    /// Filter-style history for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_Two_New_Game_History

    #region LuckyCard_Two_New_Report
    /// <summary>
    /// Filter-style report, with no GAME_ segment in its event.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_Two_New_Report

    #region LuckyCard_12_Two_New_AllClaim
    /// <summary>
    /// All-claim for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard_12_Two_New_AllClaim

    #region LuckyCard_12_Two_New_CancelBet
    /// <summary>
    /// Reads the same Lucky12_GameInfo_Manager selection as LUCKY_CARD_12_ONE_CANCEL_BET. The g_id
    /// sent depends on whichever row that manager last had selected.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_CANCEL_BET");
        obj1.AddField("g_id", Lucky12_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_12_Two_New_CancelBet

    #region LuckyCard_Two_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for LUCKY_CARD_12_TWO.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_TWO_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_TWO_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_Two_AutoCalim_On_Off



    #region Two FUN PlaceBet
    /// <summary>
    /// The _TWO suffix maps to SINGLE_CHANCE_3D_TWO_ events. Data keys match FUN_PLACE_BET.
    /// </summary>
    internal JSONObject FUN_PLACE_BET_TWO(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two_FUN PlaceBet

    #region Two_FUN RepeatBet
    /// <summary>
    /// Repeat request, sent as SINGLE_CHANCE_3D_TWO_REPEAT_BET.
    /// </summary>
    internal JSONObject FUN_REPEAT_BET_TWO()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN RepeatBet

    #region Two_FUN ClaimTicket 
    /// <summary>
    /// Single-ticket claim, sent as SINGLE_CHANCE_3D_TWO_CLAIM.
    /// </summary>
    internal JSONObject FUN_CLAIM_TWO(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN ClaimTicket 

    #region Two_FUN GameInfo
    /// <summary>
    /// Game-info request for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_GAME_INFO_TWO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN GameInfo

    #region Two_FUN CloseGame
    /// <summary>
    /// Close request for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_CLOSE_GAME_TWO()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN CloseGame

    #region Two_FUN_Getting_GameHIstory
    /// <summary>
    /// String-date history for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY_TWO(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_Getting_GameHIstory

    #region Two_FUN_Getting_GameReport
    /// <summary>
    /// Both FUN_REPORT_TWO overloads emit SINGLE_CHANCE_3D_TWO_REPORT.
    /// </summary>
    internal JSONObject FUN_REPORT_TWO(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_Getting_GameReport

    #region Two_FUN_New_Game_History
    /// <summary>
    /// Filter-style history for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY_TWO(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_Game_History

    #region Two_FUN_New_Report
    /// <summary>
    /// Filter-style report for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_REPORT_TWO(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_Report

    #region Two_FUN_New_AllClaim
    /// <summary>
    /// All-claim for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_ALL_CLAIM_TWO()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_FUN_New_AllClaim

    #region Two_FUN_New_CancelBet
    /// <summary>
    /// Uses the same Fun_GameInfo selection as FUN_CANCEL_BET. Only the event string differs
    /// between the two.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET_TWO()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_CANCEL_BET");
        obj1.AddField("g_id", Fun_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_CancelBet

    #region Two_FUN_New_CancelBet
    /// <summary>
    /// g_id comes from Fun_Manager.Inst.GameID, the same source FUN_CANCEL_BET_BUTTON uses, sent
    /// under the TWO event.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET_BUTTON_TWO()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_CANCEL_BET");
        obj1.AddField("g_id", Fun_Manager.Inst.GameID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_CancelBet

    #region Two_FUN_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for the 3D TWO variant.
    /// </summary>
    internal JSONObject FUN_AUTO_ON_OFF_TWO(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_TWO_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_FUN_New_AutoCalim_On_Off



    #region Two THREE PlaceBet
    /// <summary>
    /// The _THREE suffix maps to SINGLE_CHANCE_3D_THREE_ events, with the shared bet shape.
    /// </summary>
    internal JSONObject FUN_PLACE_BET_THREE(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion Two_THREE PlaceBet

    #region Two_THREE RepeatBet
    /// <summary>
    /// Repeat request for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_REPEAT_BET_THREE()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_THREE RepeatBet

    #region Two_THREE ClaimTicket 
    /// <summary>
    /// Single-ticket claim, sent as SINGLE_CHANCE_3D_THREE_CLAIM.
    /// </summary>
    internal JSONObject FUN_CLAIM_THREE(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE ClaimTicket 

    #region Two_THREE GameInfo
    /// <summary>
    /// Game-info request for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_GAME_INFO_THREE(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_THREE GameInfo

    #region Two_THREE CloseGame
    /// <summary>
    /// Close request for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_CLOSE_GAME_THREE()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_THREE CloseGame

    #region Two_THREE_Getting_GameHIstory
    /// <summary>
    /// String-date history for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY_THREE(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_Getting_GameHIstory

    #region Two_THREE_Getting_GameReport
    /// <summary>
    /// Both FUN_REPORT_THREE overloads emit SINGLE_CHANCE_3D_THREE_REPORT.
    /// </summary>
    internal JSONObject FUN_REPORT_THREE(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_Getting_GameReport

    #region Two_THREE_New_Game_History
    /// <summary>
    /// Filter-style history for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_GAME_HISTORY_THREE(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_New_Game_History

    #region Two_THREE_New_Report
    /// <summary>
    /// Filter-style report for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_REPORT_THREE(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_New_Report

    #region Two_THREE_New_AllClaim
    /// <summary>
    /// All-claim for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_ALL_CLAIM_THREE()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Two_THREE_New_AllClaim

    #region Two_THREE_New_CancelBet
    /// <summary>
    /// Same Fun_GameInfo selection source as the ONE and TWO cancel builders.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET_THREE()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_CANCEL_BET");
        obj1.AddField("g_id", Fun_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_New_CancelBet

    #region Two_THREE_New_CancelBet
    /// <summary>
    /// Same Fun_Manager.Inst.GameID source as the other button cancels, here under the THREE event.
    /// </summary>
    internal JSONObject FUN_CANCEL_BET_BUTTON_THREE()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_CANCEL_BET");
        obj1.AddField("g_id", Fun_Manager.Inst.GameID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_New_CancelBet

    #region Two_THREE_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for the 3D THREE variant.
    /// </summary>
    internal JSONObject FUN_AUTO_ON_OFF_THREE(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_3D_THREE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Two_THREE_New_AutoCalim_On_Off


    #region LuckyCard 12 THREE PlaceBet
    /// <summary>
    /// Bet for the 12-card THREE variant.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion LuckyCard 12 THREE PlaceBet

    #region LuckyCard 12 THREE RepeatBet
    /// <summary>
    /// Repeat request for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 THREE RepeatBet

    #region LuckyCard 12 THREE ClaimTicket
    /// <summary>
    /// Identical output to LUCKY_CARD_12_THREE_CLAIM for the same ticket, since both emit
    /// LUCKY_CARD_12_THREE_CLAIM with ticketID.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard 12 THREE ClaimTicket 

    #region Game12CoupenClaim
    /// <summary>
    /// Duplicates LUCKY_CARD_12_THREE_CLAIM_TICKET. Either name produces the same message.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_CLAIM(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Game12CoupenClaim

    #region LuckyCard 12 THREE GameInfo
    /// <summary>
    /// Game-info request for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 THREE GameInfo

    #region LuckyCard 12 THREE CloseGame
    /// <summary>
    /// The method name lacks THREE, but the event sent is LUCKY_CARD_12_THREE_CLOSE_GAME. No
    /// builder here emits a close event for the other 12-card variants under this name.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard 12 THREE CloseGame

    #region LuckyCard THREE_Getting_GameHIstory
    /// <summary>
    /// String-date history for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard THREE_Getting_GameHIstory

    #region LuckyCard _THREE_Getting_GameReport
    /// <summary>
    /// Emits LUCKY_CARD_12_THREE_GAME_REPORT, distinct from the LUCKY_CARD_12_THREE_REPORT event of
    /// the filter overload.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_GAME_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_GAME_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard _THREE_Getting_GameReport

    #region LuckyCard_THREE_New_Game_History
    /// <summary>
    /// Filter-style history for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_THREE_New_Game_History

    #region LuckyCard_THREE_New_Report
    /// <summary>
    /// Filter-style report for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_THREE_New_Report

    #region LuckyCard_THREE_Game_Specific_Info
    /// <summary>
    /// The argument goes under g_id, matching SINGLE_CHANCE_GAME_SPECIFIC_INFO_Coupen but not
    /// SINGLE_CHANCE_GAME_SPECIFIC_INFO, which uses ticket_id.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO(string id)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO");
        obj1.AddField("g_id", id);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_THREE_Game_Specific_Info

    #region LuckyCard_12_THREE_New_AllClaim
    /// <summary>
    /// All-claim for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion LuckyCard_12_THREE_New_AllClaim

    #region LuckyCard_12_THREE_New_CancelBet
    /// <summary>
    /// Reads g_id from Lucky12_Couopen_GameInfo_Manager, a separate manager from the one used by
    /// the ONE and TWO variants.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_CANCEL_BET");
        obj1.AddField("g_id", Lucky12_Couopen_GameInfo_Manager.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_12_THREE_New_CancelBet

    #region LuckyCard_12_THREE_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for LUCKY_CARD_12_THREE.
    /// </summary>
    internal JSONObject LUCKY_CARD_12_THREE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "LUCKY_CARD_12_THREE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion LuckyCard_12_THREE_AutoCalim_On_Off


 
    #region COUPON_Two PlaceBet
    /// <summary>
    /// Builders ending in _Coupen emit SINGLE_CHANCE_TWO_ events. The suffix appears only in method
    /// names.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_PLACE_BET_Coupen(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion COUPON_Two PlaceBet

    #region COUPON_Two RepeatBet
    /// <summary>
    /// Repeat request, sent as SINGLE_CHANCE_TWO_REPEAT_BET.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPEAT_BET_Coupen()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion COUPON_Two RepeatBet

    #region COUPON_Two ClaimTicket 
    /// <summary>
    /// Single-ticket claim, sent as SINGLE_CHANCE_TWO_CLAIM.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CLAIM_Coupen(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two ClaimTicket 

    #region COUPON_Two GameInfo
    /// <summary>
    /// Game-info request, sent as SINGLE_CHANCE_TWO_GAME_INFO.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_INFO_Coupen(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion COUPON_Two GameInfo

    #region COUPON_Two CloseGame
    /// <summary>
    /// Close request, sent as SINGLE_CHANCE_TWO_CLOSE_GAME.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CLOSE_GAME_Coupen()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion COUPON_Two CloseGame

    #region COUPON_Two_Getting_GameHIstory
    /// <summary>
    /// String-date history, sent as SINGLE_CHANCE_TWO_GAME_HISTORY.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_HISTORY_Coupen(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_Getting_GameHIstory

    #region COUPON_Two_Getting_GameReport
    /// <summary>
    /// Both report overloads in this set emit SINGLE_CHANCE_TWO_REPORT.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPORT_Coupen(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_Getting_GameReport

    #region COUPON_Two_New_Game_History
    /// <summary>
    /// Filter-style history for the SINGLE_CHANCE_TWO set.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_HISTORY_Coupen(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_New_Game_History

    #region COUPON_Two_New_Report
    /// <summary>
    /// Filter-style report for the SINGLE_CHANCE_TWO set.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_REPORT_Coupen(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_New_Report

    #region COUPON_Two_New_AllClaim
    /// <summary>
    /// All-claim, sent as SINGLE_CHANCE_TWO_ALL_CLAIM.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_ALL_CLAIM_Coupen()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion COUPON_Two_New_AllClaim

    #region COUPON_Two_New_CancelBet
    /// <summary>
    /// Reads g_id from Spintowin_GameInfo_Coupen.Inst, the selection for this set.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_CANCEL_BET_Coupen()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_CANCEL_BET");
        obj1.AddField("g_id", Spintowin_GameInfo_Coupen.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_New_CancelBet

    #region COUPON_Two_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle, sent as SINGLE_CHANCE_TWO_AUTO_ON_OFF.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_AUTO_ON_OFF_Coupen(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion COUPON_Two_New_AutoCalim_On_Off

    #region COUPONSingle_ChanceGame_Specific_Info_coupen
    /// <summary>
    /// The id is sent under g_id, as in LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_GAME_SPECIFIC_INFO_Coupen(string id)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_TWO_GAME_SPECIFIC_INFO");
        obj1.AddField("g_id", id);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion COUPONSingle_ChanceGame_Specific_Info_coupen



    #region THREECOUPEN_THREE PlaceBet
    /// <summary>
    /// SINGLE_CHANCE_THREE builders emit events that match their names.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion THREECOUPEN_THREE PlaceBet

    #region THREECOUPEN_THREE RepeatBet
    /// <summary>
    /// Repeat request for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion THREECOUPEN_THREE RepeatBet

    #region THREECOUPEN_THREE GameInfo
    /// <summary>
    /// Game-info request for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion THREECOUPEN_THREE GameInfo

    #region THREECOUPEN_THREE CloseGame
    /// <summary>
    /// Close request for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion THREECOUPEN_THREE CloseGame

    #region THREECOUPEN_THREE_Getting_GameHIstory
    /// <summary>
    /// String-date history for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_Getting_GameHIstory

    #region THREECOUPEN_THREE_Getting_GameReport
    /// <summary>
    /// Both SINGLE_CHANCE_THREE_REPORT overloads share one event. The argument types choose the
    /// keys.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_Getting_GameReport

    #region THREECOUPEN_THREE_New_Game_History
    /// <summary>
    /// Filter-style history for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_New_Game_History

    #region THREECOUPEN_THREE_New_Report
    /// <summary>
    /// Filter-style report for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_New_Report

    #region THREECOUPEN_THREE_Claim
    /// <summary>
    /// Writes g_id as an empty string under SINGLE_CHANCE_THREE_CLAIM.
    /// SINGLE_CHANCE_THREE_CLAIM_TICKET uses the same event with a ticketID key.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_CLAIM()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_CLAIM");
        obj1.AddField("g_id", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_Claim


    #region Single_Chance_Threee_ClaimOne
    /// <summary>
    /// Sends the given ticket under ticketID, with the same event as the parameterless claim above.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Single_Chance_Threee_ClaimOne



    #region THREECOUPEN_THREE_New_AllClaim
    /// <summary>
    /// All-claim for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion THREECOUPEN_THREE_New_AllClaim

    #region THREECOUPEN_THREE_New_CancelBet
    /// <summary>
    /// Reads g_id from Spintowin_GameInfo_Grand.Inst, the selection for this set.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_CANCEL_BET");
        obj1.AddField("g_id", Spintowin_GameInfo_Grand.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_New_CancelBet

    #region THREECOUPEN_THREE_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for SINGLE_CHANCE_THREE.
    /// </summary>
    internal JSONObject SINGLE_CHANCE_THREE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "SINGLE_CHANCE_THREE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion THREECOUPEN_THREE_New_AutoCalim_On_Off




    #region TWO_CHANCE PlaceBet
    /// <summary>
    /// TWO_CHANCE bet, using the shared bet_value/card shape.
    /// </summary>
    internal JSONObject TWO_CHANCE_PLACE_BET(int betValue, string PlacedAllCardName)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_PLACE_BET");
        obj1.AddField("bet_value", betValue);
        obj1.AddField("card", PlacedAllCardName);
        obj.AddField("data", obj1);
        return obj;
    }

    #endregion TWO_CHANCE PlaceBet

    #region TWO_CHANCE RepeatBet
    /// <summary>
    /// Repeat request for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_REPEAT_BET()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_REPEAT_BET");
        obj.AddField("data", "");
        return obj;
    }
    #endregion TWO_CHANCE RepeatBet

    #region TWO_CHANCE GameInfo
    /// <summary>
    /// Game-info request for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_GAME_INFO(bool gametype)
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion TWO_CHANCE GameInfo

    #region TWO_CHANCE CloseGame
    /// <summary>
    /// Close request for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion TWO_CHANCE CloseGame

    #region TWO_CHANCE_Getting_GameHIstory
    /// <summary>
    /// String-date history for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_GAME_HISTORY(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_GAME_HISTORY");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_Getting_GameHIstory

    #region TWO_CHANCE_Getting_GameReport
    /// <summary>
    /// Chosen by calls with exactly two strings, which send from_date and to_date. A third string
    /// argument selects the overload below instead.
    /// </summary>
    internal JSONObject TWO_CHANCE_REPORT(string fromDate, string ToDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_REPORT");
        obj1.AddField("from_date", fromDate);
        obj1.AddField("to_date", ToDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_Getting_GameReport

    #region TWO_CHANCE_New_Game_History
    internal JSONObject TWO_CHANCE_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_Game_History

    #region TWO_CHANCE_New_Report
    /// <summary>
    /// Unlike the other filter builders, the filter here is a string and comes last, after the
    /// dates, and is sent under filter_type. TWO_CHANCE_REPORT("s","e","f") yields
    /// {"filter_type":"f","start_date":"s","end_date":"e"}. Swapping the argument order silently
    /// sends dates as the filter, since all three are strings.
    /// </summary>
    internal JSONObject TWO_CHANCE_REPORT(string startDate, string endDate, string filter)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_REPORT");
        obj1.AddField("filter_type", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_Report

    #region TWO_CHANCE_New_Results_history
    /// <summary>
    /// Adds the user id from GS.Inst._userData alongside is_filter and the two dates. GS.Inst must
    /// be populated first or the call throws.
    /// </summary>
    internal JSONObject TWO_CHANCE_RESULTS_HISTORY(bool filter, string FromDate, string EndDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_RESULTS_HISTORY");
        obj1.AddField("_id", GS.Inst._userData.Id);
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", FromDate);
        obj1.AddField("end_date", EndDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_Results_history

    #region TWO_CHANCE_New_Claim
    /// <summary>
    /// Emits TWO_CHANCE_CLAIM with an empty g_id. Single-ticket claims use TWO_CHANCE_CLAIM_TICKET,
    /// a different event string.
    /// </summary>
    internal JSONObject TWO_CHANCE_CLAIM()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_CLAIM");
        obj1.AddField("g_id", "");
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_Claim

    #region TWO_CHANCE_New_Claim_Ontiket
    /// <summary>
    /// Here the event name does carry _TICKET, unlike most claim-ticket builders in this class.
    /// </summary>
    internal JSONObject TWO_CHANCE_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_CLAIM_TICKET");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_Claim_OnTicket

    #region TWO_CHANCE_New_AllClaim
    /// <summary>
    /// All-claim for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion TWO_CHANCE_New_AllClaim

    #region TWO_CHANCE_New_CancelBet
    /// <summary>
    /// If DC_GameInfo.Inst is null, this throws NullReferenceException before the object is
    /// returned.
    /// </summary>
    internal JSONObject TWO_CHANCE_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_CANCEL_BET");
        // The g_id comes from the history row picked in this game's info panel (DC_PFB_Hist.ON_ROW_Click).
        obj1.AddField("g_id", DC_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_CancelBet

    #region TWO_CHANCE_New_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for TWO_CHANCE.
    /// </summary>
    internal JSONObject TWO_CHANCE_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_AutoCalim_On_Off

    #region TWO_CHANCE_New_AdvanceDraw_Timeslot
    /// <summary>
    /// Fills _id from GS.Inst._userData, unlike SINGLE_CHANCE_DRAW_TIME_SLOT, which sends an empty
    /// _id.
    /// </summary>
    internal JSONObject TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT");
        obj1.AddField("_id", GS.Inst._userData.Id);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion TWO_CHANCE_New_AdvanceDraw_Timeslot

    #region Matka_GameInfo
    /// <summary>
    /// The only game-info builder here that takes no argument. The message is the event name with
    /// an empty data string.
    /// </summary>
    internal JSONObject MATKA_GAME_INFO()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "MATKA_GAME_INFO");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Matka_GameInfo

    #region Matka_AutoCalim_On_Off
    /// <summary>
    /// Auto-claim toggle for MATKA.
    /// </summary>
    internal JSONObject MATKA_AUTO_ON_OFF(bool ac)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "MATKA_AUTO_ON_OFF");
        obj1.AddField("auto_claim", ac);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Matka_AutoCalim_On_Off

    #region Matka_CloseGame
    /// <summary>
    /// Close request for MATKA, with no id.
    /// </summary>
    internal JSONObject MATKA_CLOSE_GAME()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "MATKA_CLOSE_GAME");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Matka_CloseGame

    #region Matka_ GameHIstory
    /// <summary>
    /// MATKA has only the filter-style history overload, so a two-string call has no match.
    /// </summary>
    internal JSONObject MATKA_GAME_HISTORY(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "MATKA_GAME_HISTORY");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Matka_ GameHIstory

    #region Matka_ Report
    /// <summary>
    /// Filter-style report for MATKA, with the same keys as MATKA_GAME_HISTORY.
    /// </summary>
    internal JSONObject MATKA_REPORT(bool filter, string startDate, string endDate)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "MATKA_REPORT");
        obj1.AddField("is_filter", filter);
        obj1.AddField("start_date", startDate);
        obj1.AddField("end_date", endDate);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Matka_ Report


    #region Matka_AllClaim
    /// <summary>
    /// All-claim for MATKA, with an empty data string.
    /// </summary>
    internal JSONObject MATKA_ALL_CLAIM()
    {
        JSONObject obj = new JSONObject();
        obj.AddField("en", "MATKA_ALL_CLAIM");
        obj.AddField("data", "");
        return obj;
    }
    #endregion Matka_AllClaim

    #region Matka_CancelBet
    /// <summary>
    /// Matka_GameInfo.Inst must exist when this runs, or the build throws.
    /// </summary>
    internal JSONObject MATKA_CANCEL_BET()
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "MATKA_CANCEL_BET");
        // The g_id is the history row picked in Matka's own info panel.
        obj1.AddField("g_id", Matka_GameInfo.Inst.SelectedRow_DATA_ID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Matka_CancelBet

    #region Matka_Claim_TIcket
    /// <summary>
    /// The event word order is reversed here, MATKA_TICKET_CLAIM rather than MATKA_CLAIM, and it is
    /// the string the receiver matches on.
    /// </summary>
    internal JSONObject MATKA_CLAIM_TICKET(string ticketID)
    {
        JSONObject obj = new JSONObject();
        JSONObject obj1 = new JSONObject();
        obj.AddField("en", "MATKA_TICKET_CLAIM");
        obj1.AddField("ticketID", ticketID);
        obj.AddField("data", obj1);
        return obj;
    }
    #endregion Matka_Claim_TIcket
}
