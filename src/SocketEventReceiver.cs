// This script will receive all events from server side.

using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Receives each decoded server message through SocketHandler.OnSocketResponse and turns it into
/// calls on screen and game managers, choosing the action from the message's event name. The class
/// keeps no data of its own besides Inst. Every case reaches other components through their static
/// Inst fields, so the component a case calls must have assigned its Inst before that event
/// arrives. Cases are grouped by event-name prefix, one group per game screen, and most groups
/// repeat the same suffixes with near-identical handling.
/// </summary>
public class SocketEventReceiver : MonoBehaviour
{
    /// <summary>
    /// Static handle to the receiver, assigned in Awake. If two SocketEventReceiver components
    /// exist, Inst points at whichever ran Awake last, yet both subscribe in OnEnable. Each message
    /// would then be dispatched twice, and every side effect below (scene loads, dialogs, ticket
    /// prints) would happen twice.
    /// </summary>
    public static SocketEventReceiver Inst;

    /// <summary>
    /// Unity runs Awake before OnEnable on the same component, so Inst is already assigned by the
    /// time ReceiveData is attached to the socket event and the first message can be handled.
    /// </summary>
    private void Awake()
    {
        Inst = this;
    }

    /// <summary>
    /// Attaching here and detaching in OnDisable ties delivery to the component's enabled state: a
    /// disabled receiver gets no messages. Unity calls OnDisable before destroying a component, so
    /// the static event never keeps a handler on a destroyed receiver. Unity only calls OnEnable
    /// again after an OnDisable, so these two methods never attach ReceiveData twice in a row.
    /// </summary>
    private void OnEnable()
    {
        SocketHandler.OnSocketResponse += ReceiveData;
    }

    private void OnDisable()
    {
        // Removes the same method group that OnEnable added. Without this line the static event
        // would keep calling ReceiveData on this object after a scene change destroyed it, and the
        // delegate would keep the dead receiver referenced.
        SocketHandler.OnSocketResponse -= ReceiveData;
    }

    /// <summary>
    /// Dispatches one server message. The expected layout is a top-level object with the event name
    /// in en, a status flag in err with its text in msg, and the payload in data. The name selects
    /// one case; names that match no case do nothing beyond the log line. Nothing here catches
    /// exceptions, so when a Parse call throws on a missing or malformed field, the rest of that
    /// case is skipped while any steps it already ran stay done.
    /// </summary>
    internal void ReceiveData(JSONObject _data)
    {

        // Trim('"') strips any double-quote characters from both ends, so a name serialised with
        // its JSON quotes, such as hb inside quotes, becomes the bare hb that the case label
        // expects. The switch compares ordinally and case-sensitively, so a name sent as Hb, or
        // with extra spaces, matches nothing and is silently ignored.
        string _eventName = _data.GetField("en").ToString().Trim('"');
        // Most cases read their payload fields from this inner object, while the status fields
        // err, msg and errcode come from the outer _data. Keep that split when adding a case:
        // asking _dataStr for err, or _data for a payload field, looks in the wrong level of the
        // message.
        JSONObject _dataStr = _data.GetField("data");
        // Runs before the switch, so every event name that arrives is written to the Unity
        // console, including names no case handles. This log is the quickest way to spot an event
        // that reaches the client but is ignored.
        Debug.Log("event name-----" + _eventName);
        // Most game groups below share one set of suffixes. GAME_INFO records
        // GS.Inst.LastScene_name and calls JOIN_OLD_GAME, INIT_GAME starts a round, and
        // GAME_TIMER_START sets the admin text and starts the timer. START_SPIN, WINNER_DECLARE
        // and WIN forward the payload. PLACE_BET, REPEAT_BET, CANCEL_BET, CLOSE_GAME,
        // GAME_HISTORY, REPORT, CLAIM and ALL_CLAIM test err first. C# rejects duplicate case
        // labels at compile time, so each event name has exactly one handler here.
        switch (_eventName)
        {
            // Login reply. On failure the loader is stopped and the server's msg is shown under
            // the LOGIN title. On success the user record in GS.Inst._userData is filled from the
            // payload, the remembered login in PlayerPrefs is brought up to date, and the Home
            // scene is loaded.
            case "AppLunchDetails":
                // err arrives as JSON text. After trimming the characters in
                // Casino_Config.Inst.trim_char_arry it goes through bool.Parse, which accepts only
                // true or false in any letter case (surrounding white space allowed) and throws on
                // anything else, such as 1 or an empty string. The same test, with the same
                // behaviour on bad input, opens most cases in this switch.
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    // Only the failure branch calls Stop_Loader; the success branch loads Home
                    // without calling it in this method.
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("LOGIN", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {

                    // Fields are parsed one after another straight into GS. If a later Parse
                    // throws, for example on a non-numeric chips value, the fields assigned before
                    // it keep their new values. The remaining fields keep the previous data, and
                    // no scene is loaded.
                    GS.Inst.Rejoin = bool.Parse(_dataStr.GetField("rejoin").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    GS.Inst._userData.Id= _dataStr.GetField("_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    GS.Inst._userData.Name = _dataStr.GetField("user_name").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    // Amounts are parsed with CultureInfo.InvariantCulture, so a dot is always the
                    // decimal mark whatever the device locale: 1250.75 reads as 1250.75
                    // everywhere. The default number style also allows thousands separators, so
                    // 1,250 reads as 1250, and a comma-decimal value such as 12,5 would read as
                    // 125.
                    GS.Inst._userData.TotalChips = double.Parse(_dataStr.GetField("chips").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    GS.Inst._userData.WonChips = double.Parse(_dataStr.GetField("game_winning").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    // TotalChips ends up as the sum of the two server fields: with chips 100.5 and
                    // game_winning 20 it becomes 120.5, while WonChips stays 20. UPDATED_WALLET
                    // further down assigns chips to TotalChips directly, without adding
                    // game_winning.
                    GS.Inst._userData.TotalChips = GS.Inst._userData.TotalChips + GS.Inst._userData.WonChips;
                    GS.Inst._userData.CurrentTableId = _dataStr.GetField("table_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    // Keeps the stored login in step with the account just accepted. With no
                    // Last_Login_User key, the name, username and userpass are written. A key
                    // holding the text null leads to the same three writes. A key holding a
                    // different name deletes all preferences, then writes username and userpass. A
                    // key equal to the current name writes nothing.
                    if (PlayerPrefs.HasKey("Last_Login_User"))
                    {
                        if (PlayerPrefs.GetString("Last_Login_User") != "null")
                        {
                            if (PlayerPrefs.GetString("Last_Login_User") != GS.Inst._userData.Name)
                            {
                                // DeleteAll removes every key this app keeps in PlayerPrefs, not
                                // only the login keys. Any other stored setting on the device is
                                // lost whenever a different name logs in.
                                PlayerPrefs.DeleteAll();
                                // UID and UPASS_HASH() are not assigned anywhere in this case, so
                                // these writes store whatever _userData already held when the
                                // reply arrived. Those values have to be set before the login
                                // request for the stored values to belong to this account.
                                PlayerPrefs.SetString("username",GS.Inst._userData.UID);
                                PlayerPrefs.SetString("userpass", GS.Inst._userData.UPASS_HASH());
                            }
                        }
                        else {
                            // Reached when the key exists but holds the literal text null, which
                            // the test above treats like a missing key. An account whose name is
                            // actually null would also land here on every login.
                            PlayerPrefs.SetString("Last_Login_User", GS.Inst._userData.Name);
                            PlayerPrefs.SetString("username", GS.Inst._userData.UID);
                            PlayerPrefs.SetString("userpass", GS.Inst._userData.UPASS_HASH());
                        }
                    }
                    else {
                        PlayerPrefs.SetString("Last_Login_User", GS.Inst._userData.Name);
                        PlayerPrefs.SetString("username", GS.Inst._userData.UID);
                        PlayerPrefs.SetString("userpass", GS.Inst._userData.UPASS_HASH());
                    }
                    if (!GS.Inst.Rejoin)
                    {
                        // LoadScene by name uses the default single mode: the current scene's
                        // objects are unloaded and Home replaces it. Anything this method still
                        // needs from the login scene must be done before this call. The name must
                        // be listed in the build settings, or Unity logs an error and loads
                        // nothing.
                        SceneManager.LoadScene("Home");
                    }
                    else
                    {
                        SceneManager.LoadScene("Home");
                    }


                }
                
                break;
            // Heartbeat reply. No payload is read; the case only marks the socket as running and
            // sets isPongReceived. Any SocketHandler code that reads these two fields sees the
            // connection as live again.
            case "hb":
                SocketHandler.Inst._socketState = SocketState.Running;
                SocketHandler.Inst.isPongReceived = true;
                break;
            // Event for the same account logging in elsewhere, going by the message shown. The
            // socket state is set to Close before the Login scene load is requested, so code that
            // checks _socketState during the scene change already sees the closed state.
            case "OSR":
                CommenMSG.Inst.MSG("MULTIPLE LOGIN", "Other user login same account...!");
                SocketHandler.Inst._socketState = SocketState.Close;
                SceneManager.LoadScene("Login");
                break;
            // Password reset reply, with no err test. The change-password screen is closed, the
            // loader stopped and the message shown for every reply. The text comes from message
            // inside data, not from the top-level msg used by most other cases.
            case "ResetPassword":
                HomeHendler.Inst.Close_Changepass_SC();
                PreeLoader.Inst.Stop_Loader();
                CommenMSG.Inst.MSG("PASSWORD RESET", _dataStr.GetField("message").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                break;
            // History panel data. The panel counts as closed when its x scale is zero or below,
            // and is then opened through GS.Inst.iTwin_Open before the data is set; a panel
            // already at scale 1 is filled in place. GameObject.Find only searches active objects,
            // so the History object must stay active, even when scaled to zero, for this lookup to
            // return it.
            case "GAME_HISTORY":
                if (GameObject.Find("History").gameObject.transform.localScale.x <=0)
                {
                    GS.Inst.iTwin_Open(GameObject.Find("History").gameObject);
                }
                HomeHendler.Inst.SET_HOME_HISTORY_DATA(_dataStr);
                break;
            // Withdraw details reply. When err is true, msg is shown under DETAILS ERROR and the
            // withdraw screen is left untouched. Otherwise the whole payload goes to
            // Withdraw_Hendler.SET_DATA. Neither branch stops the loader.
            case "WITHDRAW_DETAILS":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("DETAILS ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Withdraw_Hendler.Inst.SET_DATA(_dataStr);
                }
                break;
            // Withdraw request reply. Success reads nothing from the payload and shows only a
            // fixed confirmation; failure shows the server's msg.
            case "PLACE_WITHDRAW_REQUEST":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REQUEST ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                    CommenMSG.Inst.MSG("WITHDRAW REQUEST", "Your request successfully Send...");
                break;
            // This reply is tested through flag, not err, with the same meaning: true takes the
            // failure branch. On success the cells are cleared with DE_cells, a confirmation is
            // shown, and a fresh transaction list is requested.
            case "CANCEL_WITHDRAW_REQUEST":
                if (bool.Parse(_data.GetField("flag").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REQUEST ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Withdraw_Hendler.Inst.DE_cells();
                    CommenMSG.Inst.MSG("REQUEST CANCEL", "Your request canceled successfully...");
                    // Sends the request built by SocketEventManager.Inst.TRANSACTIONS() back to
                    // the server. Its reply, when it comes, arrives through this same method and
                    // is handled by the TRANSACTIONS case just below, which passes the new list to
                    // SET_TRANSECTION_LIST.
                    SocketHandler.Inst.SendData(SocketEventManager.Inst.TRANSACTIONS());
                }
                break;
            // Transaction list reply. On success the whole payload goes to
            // Withdraw_Hendler.SET_TRANSECTION_LIST, with no check on how many entries it holds.
            case "TRANSACTIONS":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TRANSECTION LIST ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Withdraw_Hendler.Inst.SET_TRANSECTION_LIST(_dataStr);
                }
                break;
            // Block notice. Only is_block true, read from the payload, does anything; false leaves
            // the user where they are. Both scene branches show the same text from data.message.
            // Outside the Login scene, the scene at build index 1 is then loaded as well.
            case "USER_BLOCK":
                if (bool.Parse(_dataStr.GetField("is_block").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    if (SceneManager.GetActiveScene().name == "Login")
                    {
                        CommenMSG.Inst.MSG("USER BLOCK", _dataStr.GetField("message").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    }
                    else
                    {
                        CommenMSG.Inst.MSG("USER BLOCK", _dataStr.GetField("message").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                        SceneManager.LoadScene(1);
                    }
                    
                }
                break;
            // Wallet push. TotalChips and WonChips are overwritten from chips and game_winning,
            // then the active scene's board is redrawn. With chips 500 and game_winning 40,
            // TotalChips becomes 500 and WonChips 40, whereas the login case would have made
            // TotalChips 540 from the same two values.
            case "UPDATED_WALLET":
                
                GS.Inst._userData.TotalChips= double.Parse(_dataStr.GetField("chips").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                GS.Inst._userData.WonChips = double.Parse(_dataStr.GetField("game_winning").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                // The scene name picks the manager to refresh. The tests are separate ifs, not
                // else-ifs, but every name is distinct, so at most one refresh runs; in
                // 12LuckyCards_New, for example, only Lucky12_Manager redraws. In any scene not
                // listed here, the new balance is stored in GS but this case redraws nothing.
                Scene sct = SceneManager.GetActiveScene();
                if(sct.name=="16LuckyCards")
                    Lucky16_Manager.Inst.Board_DATA_SET();
                if (sct.name=="12LuckyCards"|| sct.name == "12LuckyCards_New")
                    Lucky12_Manager.Inst.Board_DATA_SET();
                if (sct.name=="12LuckyCards_Coupen")
                    Lucky12_Coupen_Manager.Inst.Board_TEXT_DATA_SET();
                if (sct.name=="DoubleChance")
                    DoubleChanceHendler.Inst.Board_DATA_SET();
                if (sct.name == "Roulate_00")
                    Roullate00_Manager.Inst.Board_DATA_SET();
                if (sct.name == "Roulate_0")
                    Roullate_0_Manager.Inst.Board_DATA();
                if (sct.name == "Roulate_Mini")
                    Roullate_Mini_Manager.Inst.Board_DATA_SET();
                if (sct.name=="SpinToWin")
                    Spintowin_Manager.Inst.Board_TEXT_DATA_SET();
                if (sct.name == "SpinToWin_Coupen")
                    Spintowin_Manager_Coupen.Inst.Board_TEXT_DATA_SET();
                if (sct.name == "SpinToWin_Grand")
                    Spintowin_Manager_Grand.Inst.Board_TEXT_DATA_SET();
                // FunTarget, FunTarget_New and FunTarget_Three all refresh through the one
                // Fun_Manager.Inst, so whichever of those scenes is open is expected to have
                // assigned that instance.
                if (sct.name =="FunTarget" || sct.name == "FunTarget_New" || sct.name == "FunTarget_Three")
                    Fun_Manager.Inst.Board_DATA_SET();
                if (sct.name=="UndeBahar")
                    UB_Manager.Inst.Board_DATA_SET();
                if (sct.name == "European_Roullate")
                    EU_Manager.Inst.Board_DATA_SET();
                if (sct.name == "Sorat")
                    Sorat_Manager.Inst.Board_DATA_SET();
                // The Home scene refreshes through HomeHendler's dashboard balance method instead
                // of a game board.
                if (sct.name == "Home")
                    HomeHendler.Inst.UPDATE_DASHBOARD_BALANCH();
                if (sct.name == "Double_Chanse")
                    DC_GameManager.Inst.Board_TEXT_DATA_SET();
                break;
            // First case of the LUCKY_CARD group, handled by Lucky16_Manager. LastScene_name is
            // recorded before JOIN_OLD_GAME runs, so that call, and anything after it, already
            // sees 16LuckyCards stored in GS.
            case "LUCKY_CARD_GAME_INFO":
                GS.Inst.LastScene_name = "16LuckyCards";
               Lucky16_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "LUCKY_CARD_INIT_GAME":
                Lucky16_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "LUCKY_CARD_GAME_TIMER_START":
                // The admin status text is set before START_MAIN_TIMER receives the payload. If
                // that method writes its own status text, that text is the one left on screen.
                Lucky16_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Lucky16_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            // Bet reply. Failure shows msg only. Success sets the status text and, only when
            // GS.Inst.Print_V is true, passes the payload to PrintingManager for a ticket. Neither
            // branch stops the loader.
            case "LUCKY_CARD_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky16_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            // Repeat-bet reply: only failure is handled, and a successful repeat changes nothing
            // in this case.
            case "LUCKY_CARD_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            // START_SPIN, WINNER_DECLARE and WIN pass the payload unchanged to Lucky16_Manager;
            // this receiver reads none of their fields itself.
            case "LUCKY_CARD_START_SPIN":
                Lucky16_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "LUCKY_CARD_WINNER_DECLARE":
                Lucky16_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "LUCKY_CARD_WIN":
                Lucky16_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            // A loss needs no payload and only clears Take. The CLAIM case below also clears Take,
            // so after either a loss or a successful claim the flag is false.
            case "LUCKY_CARD_LOSE":
                Lucky16_Manager.Inst.Take = false;
                break;
            // Cancel reply. The loader is stopped before the err test, so it goes away on both
            // outcomes. Success then reloads the history through
            // Lucky16_GameInfo_Manager.CLICK_GAME_HISTORY instead of showing a confirmation.
            case "LUCKY_CARD_16_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky16_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // Leave-game reply. Success loads the scene at build index 2, by number rather than
            // name. Reordering the build list therefore changes where every CLOSE_GAME case in
            // this switch sends the player.
            case "LUCKY_CARD_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            // History reply. With at least one entry in game_lists, the payload goes to
            // GAME_HISTORY_DATA_SET and this case does not stop the loader. With zero entries only
            // the loader is stopped, and nothing is passed on.
            case "LUCKY_CARD_16_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky16_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // Report reply, same shape as the history case: a non-empty game_lists goes to
            // GAME_REPORT_DATA_SET, while an empty one only stops the loader.
            case "LUCKY_CARD_16_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky16_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // Claim reply. After the loader stop and the err test, success opens the
            // congratulation panel with total_win_amount as trimmed text rather than a parsed
            // number. It then clears BetPlaced and Take, reloads the history, and updates the card
            // history from the whole payload. Last, it resets the win and play texts.
            case "LUCKY_CARD_16_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Luky16_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Lucky16_Manager.Inst.BetPlaced = false;
                    Lucky16_Manager.Inst.Take = false;

                    Lucky16_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                    Lucky16_CardHistoryManager.Inst.SET_HISTO(_dataStr);
                    // Takes element 9, the tenth, of last_win_cards and keeps the text before its
                    // first |. An element 3|A yields 3, and one with no | is kept whole. The array
                    // must hold at least ten elements for this lookup.
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    // Only the on-screen texts are reset here, the win text with its rupee prefix
                    // and the play text to 0. No chip amount in GS is changed.
                    Lucky16_Manager.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Lucky16_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            // Claim-all reply. On success only the history is reloaded; BetPlaced and Take keep
            // their values, unlike in the single claim above.
            case "LUCKY_CARD_16_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky16_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // TRIPLE events drive DoubleChanceHendler and record DoubleChance as the last scene.
            // MATKA_GAME_INFO further down records the same scene name for Matka_Manager.
            case "TRIPLE_GAME_INFO":
                GS.Inst.LastScene_name = "DoubleChance";
               DoubleChanceHendler.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "TRIPLE_START_SPIN":
                DoubleChanceHendler.Inst.START_SPIN(_dataStr);
                break;
            case "TRIPLE_GAME_TIMER_START":
                DoubleChanceHendler.Inst.TxtAdminText.text = "Timer Strarted";
                DoubleChanceHendler.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "TRIPLE_INIT_GAME":
                DoubleChanceHendler.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "TRIPLE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "TRIPLE_WINNER_DECLARE":
                DoubleChanceHendler.Inst.WINNING_SCREEN(_dataStr);
                break;
            // TRIPLE_WIN and TRIPLE_LOSE mirror the LUCKY_CARD pair: a win passes the payload to
            // CONGO_WINNING, and a loss only clears Take.
            case "TRIPLE_WIN":
                DoubleChanceHendler.Inst.CONGO_WINNING(_dataStr);
                break;
            case "TRIPLE_LOSE":
                DoubleChanceHendler.Inst.Take = false;
                break;
            case "TRIPLE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    DoubleChanceHendler.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);

                }
                break;
            // Unlike the LUCKY_CARD cancel, success here shows a fixed confirmation and does not
            // reload any history.
            case "TRIPLE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("CANCEL BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                    CommenMSG.Inst.MSG("CANCEL BET", "Bet cancel successfully");
                break;
            // Triple claim. Besides the usual congratulation, flag resets and history reload, it
            // copies total_bet_amount and total_win_amount into the handler before calling
            // Board_TEXT_DATA_SET. That call therefore runs with the claimed totals in place: with
            // 200 and 350 in the payload, TotalPlay_Chips is 200 and TotalWin_Chips 350 during the
            // redraw.
            case "TRIPLE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Tripple_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    DoubleChanceHendler.Inst.BetPlaced = false;
                    DoubleChanceHendler.Inst.Take = false;

                    Tripple_GameInfoManager.Inst.CLICK_GAME_HISTORY();
                    // This history setter receives the last_win_cards array itself, while the
                    // other games' SET_HISTO calls receive the whole payload.
                    Tripple_WinHistoryManager.Inst.Playing_History_SET(_dataStr.GetField("last_win_cards"));
                    DoubleChanceHendler.Inst.TotalPlay_Chips = double.Parse(_dataStr.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    DoubleChanceHendler.Inst.TotalWin_Chips = double.Parse(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    DoubleChanceHendler.Inst.Board_TEXT_DATA_SET();
                    DoubleChanceHendler.Inst.SHOW_SPINED_VALUE();
                    // The texts are set after Board_TEXT_DATA_SET and SHOW_SPINED_VALUE. Whatever
                    // those calls wrote into these two fields is replaced by WIN:0 and 0.
                    DoubleChanceHendler.Inst.TxtWinChips.text = "WIN:0";
                    DoubleChanceHendler.Inst.TxtPlayChips.text = "0";
                }
                break;
            // Triple history and report follow the usual game_lists count rule. Entries go to
            // Tripple_GameInfoManager; an empty list only stops the loader.
            case "TRIPLE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Tripple_GameInfoManager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "TRIPLE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Tripple_GameInfoManager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;

            // The LUCKY_CARD_12_ONE and LUCKY_CARD_12_TWO groups both drive the same
            // Lucky12_Manager and Lucky12_GameInfo_Manager. They differ in the scene name stored:
            // 12LuckyCards here, 12LuckyCards_New for TWO.
            case "LUCKY_CARD_12_ONE_GAME_INFO":
                GS.Inst.LastScene_name = "12LuckyCards";
                Lucky12_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "LUCKY_CARD_12_ONE_INIT_GAME":
                Lucky12_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "LUCKY_CARD_12_ONE_GAME_TIMER_START":
                Lucky12_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Lucky12_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "LUCKY_CARD_12_ONE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "LUCKY_CARD_12_ONE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "LUCKY_CARD_12_ONE_START_SPIN":
                Lucky12_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "LUCKY_CARD_12_ONE_WINNER_DECLARE":
                Lucky12_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "LUCKY_CARD_12_ONE_WIN":
                Lucky12_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            // A loss does nothing here; unlike LUCKY_CARD_LOSE, Lucky12_Manager.Take is left
            // unchanged.
            case "LUCKY_CARD_12_ONE_LOSE":
                break;
            case "LUCKY_CARD_12_ONE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_ONE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "LUCKY_CARD_12_ONE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "LUCKY_CARD_12_ONE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // This claim only opens the congratulation panel and reloads the history. BetPlaced,
            // Take and the board texts are not touched, unlike in the LUCKY_CARD claim.
            case "LUCKY_CARD_12_ONE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Luky12_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_ONE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;


            // ROULETTE events drive Roullate00_Manager, the manager that UPDATED_WALLET refreshes
            // in the Roulate_00 scene.
            case "ROULETTE_GAME_INFO":
                GS.Inst.LastScene_name = "Roulate_00";
                Roullate00_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                  break;
            case "ROULETTE_INIT_GAME":
                Roullate00_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "ROULETTE_GAME_TIMER_START":
                Roullate00_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Roullate00_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "ROULETTE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate00_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "ROULETTE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "ROULETTE_START_SPIN":
                Roullate00_Manager.Inst.START_SPIN(_dataStr);
                break;
            // The result ball is moved to the stored Win_wheel_Number only while Take is false,
            // and before WINNING_SCREEN receives the payload. Within this receiver,
            // Win_wheel_Number is only set by the ROULETTE_CLAIM case.
            case "ROULETTE_WINNER_DECLARE":
                if (!Roullate00_Manager.Inst.Take)
                {
                    Roullate00_Result_Spinner.Inst.ResultBallSwap(Roullate00_Manager.Inst.Win_wheel_Number);
                }
                Roullate00_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "ROULETTE_WIN":
                Roullate00_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "ROULETTE_LOSE":
                Roullate00_Manager.Inst.Take = false;
                break;
            case "ROULETTE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate00_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "ROULETTE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "ROULETTE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    // This history reply is gated on the info panel being open, meaning an x scale
                    // above 0, not on the size of game_lists as the ROULETTE report is. With the
                    // panel collapsed to 0 the data is dropped and only the loader stops, even
                    // when the list has entries.
                    if (Roullate00_GameInfo_Manager.Inst.transform.localScale.x > 0)
                        Roullate00_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "ROULETTE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Roullate00_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // Roulette claim. Besides the common resets, the tenth last_win_cards entry becomes
            // Win_wheel_Number, and the result ball moves to it straight away.
            // ROULETTE_WINNER_DECLARE later uses that stored value. The win text here is reset to
            // a bare 0, without the rupee prefix used on the LUCKY_CARD board.
            case "ROULETTE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate00_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Roullate00_Manager.Inst.BetPlaced = false;
                    Roullate00_Manager.Inst.Take = false;

                    Roullate00_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                    Roullate00_NumberHistory_Manager.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Roullate00_Manager.Inst.Win_wheel_Number = UserLastWinCard;

                    Roullate00_Result_Spinner.Inst.ResultBallSwap(UserLastWinCard);
                    Roullate00_Manager.Inst.TxtWinChips.text = "0";
                    Roullate00_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "ROULETTE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate00_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;

            // ROULETTE_ZERO events drive Roullate_0_Manager and record Roulate_0. Their
            // GAME_HISTORY case is gated on panel scale, as in the ROULETTE group.
            case "ROULETTE_ZERO_GAME_INFO":
                GS.Inst.LastScene_name = "Roulate_0";
                Roullate_0_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "ROULETTE_ZERO_INIT_GAME":
                Roullate_0_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "ROULETTE_ZERO_GAME_TIMER_START":
                Roullate_0_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Roullate_0_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "ROULETTE_ZERO_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_0_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "ROULETTE_ZERO_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "ROULETTE_ZERO_START_SPIN":
                Roullate_0_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "ROULETTE_ZERO_WINNER_DECLARE":
                Roullate_0_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "ROULETTE_ZERO_WIN":
                Roullate_0_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "ROULETTE_ZERO_LOSE":
                Roullate_0_Manager.Inst.Take = false;
                break;
            case "ROULETTE_ZERO_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_0_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "ROULETTE_ZERO_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "ROULETTE_ZERO_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (Roullate_0_GameInfo_Manager.Inst.transform.localScale.x > 0)
                        Roullate_0_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "ROULETTE_ZERO_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Roullate_0_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // This claim opens no congratulation panel and moves no result ball. It stores
            // Win_wheel_Number from the tenth last_win_cards entry and resets the two texts.
            case "ROULETTE_ZERO_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_0_Manager.Inst.BetPlaced = false;
                    Roullate_0_Manager.Inst.Take = false;

                    Roullate_0_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                    Roullate_0_10Card_History.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Roullate_0_Manager.Inst.Win_wheel_Number = UserLastWinCard;
                    Roullate_0_Manager.Inst.TxtWinChips.text = "0";
                    Roullate_0_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            // Unlike most ALL_CLAIM cases, success here also resets the win and play texts to 0.
            case "ROULETTE_ZERO_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_0_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                    Roullate_0_Manager.Inst.TxtWinChips.text = "0";
                    Roullate_0_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;


            // ROULETTE_ZERO_3D events drive Roullate_Mini_Manager and record Roulate_Mini. The
            // loss label in this group is matched as ROULETTE_ZERO_3D_LOSS, so a LOSE suffix would
            // not reach it.
            case "ROULETTE_ZERO_3D_GAME_INFO":
                GS.Inst.LastScene_name = "Roulate_Mini";
                Roullate_Mini_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "ROULETTE_ZERO_3D_INIT_GAME":
                Roullate_Mini_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "ROULETTE_ZERO_3D_GAME_TIMER_START":
                Roullate_Mini_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Roullate_Mini_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            // A successful bet in this group only sets the status text, and no ticket is printed
            // even when Print_V is true. ROULETTE_EUROPEAN_PLACE_BET behaves the same way.
            case "ROULETTE_ZERO_3D_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_Mini_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    
                }
                break;
            case "ROULETTE_ZERO_3D_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "ROULETTE_ZERO_3D_START_SPIN":
                Roullate_Mini_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "ROULETTE_ZERO_3D_WINNER_DECLARE":
                Roullate_Mini_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "ROULETTE_ZERO_3D_WIN":
                Roullate_Mini_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "ROULETTE_ZERO_3D_LOSS":
                Roullate_Mini_Manager.Inst.Take = false;
                break;
            case "ROULETTE_ZERO_3D_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_Mini_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "ROULETTE_ZERO_3D_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "ROULETTE_ZERO_3D_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (Roullate_Mini_GameInfo_Manager.Inst.transform.localScale.x > 0)
                        Roullate_Mini_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "ROULETTE_ZERO_3D_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Roullate_Mini_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // This claim takes both roulette steps: it stores Win_wheel_Number from the tenth
            // last_win_cards entry and moves Roullate_Mini_ResultSpinner's ball to the same value.
            case "ROULETTE_ZERO_3D_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_Mini_Manager.Inst.BetPlaced = false;
                    Roullate_Mini_Manager.Inst.Take = false;

                    Roullate_Mini_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                    Roullate_Mini_10CardHiistory.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Roullate_Mini_Manager.Inst.Win_wheel_Number = UserLastWinCard;
                    Roullate_Mini_ResultSpinner.Inst.ResultBallSwap(UserLastWinCard);
                    Roullate_Mini_Manager.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Roullate_Mini_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "ROULETTE_ZERO_3D_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Roullate_Mini_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // ROULETTE_EUROPEAN events drive EU_Manager, with EU_GameInfo handling history and
            // report. History is gated on panel scale, and report on list size.
            case "ROULETTE_EUROPEAN_GAME_INFO":
                GS.Inst.LastScene_name = "European_Roullate";
                EU_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_INIT_GAME":
                EU_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_GAME_TIMER_START":
                EU_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                EU_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    EU_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    
                }
                break;
            case "ROULETTE_EUROPEAN_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "ROULETTE_EUROPEAN_START_SPIN":
                EU_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_WINNER_DECLARE":
                EU_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_WIN":
                EU_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "ROULETTE_EUROPEAN_LOSS":
                EU_Manager.Inst.Take = false;
                break;
            case "ROULETTE_EUROPEAN_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    EU_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "ROULETTE_EUROPEAN_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "ROULETTE_EUROPEAN_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (EU_GameInfo.Inst.transform.localScale.x > 0)
                        EU_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "ROULETTE_EUROPEAN_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        EU_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // The European claim reads no last-win entry. After the flag resets it only refreshes
            // EU_10Card_History from the payload and resets the texts.
            case "ROULETTE_EUROPEAN_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    EU_Manager.Inst.BetPlaced = false;
                    EU_Manager.Inst.Take = false;

                    EU_GameInfo.Inst.CLICK_GAME_HISTORY();
                    EU_10Card_History.Inst.SET_HISTO(_dataStr);

                    EU_Manager.Inst.TxtWinChips.text = "0";
                    EU_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "ROULETTE_EUROPEAN_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    EU_GameInfo.Inst.CLICK_GAME_HISTORY();
                    EU_Manager.Inst.TxtPlayChips.text = "0";
                    EU_Manager.Inst.TxtWinChips.text = "0";
                }
                break;

            // SINGLE_CHANCE events drive Spintowin_Manager and record SpinToWin. SINGLE_CHANCE_TWO
            // and SINGLE_CHANCE_THREE further down record the same scene name, but drive
            // Spintowin_Manager_Coupen and Spintowin_Manager_Grand.
            case "SINGLE_CHANCE_GAME_INFO":
                GS.Inst.LastScene_name = "SpinToWin";
                Spintowin_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_INIT_GAME":
                Spintowin_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            // Advance draw slots are opened with the payload as given, with no err test, unlike
            // TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT.
            case "SINGLE_CHANCE_DRAW_TIME_SLOT":
                AdvanceDraw_Hendler.Inst.Open_AdvanceDraw_SC(_dataStr);
                break;
            case "SINGLE_CHANCE_GAME_TIMER_START":
                Spintowin_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Spintowin_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            // Bet reply for this group. Its failure branch also stops the loader, which the other
            // PLACE_BET failure branches do not.
            case "SINGLE_CHANCE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    // is_advance is optional here. When present it is parsed and picks the print
                    // routine: false prints the normal ticket, true the advance-draw ticket. When
                    // absent, the normal ticket is printed. Nothing prints unless GS.Inst.Print_V
                    // is true, yet a present is_advance is parsed, and can throw, even when
                    // Print_V is false.
                    if (_dataStr.HasField("is_advance"))
                    {
                        bool isAdvance = bool.Parse(_dataStr.GetField("is_advance").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                        if (GS.Inst.Print_V)
                        {
                            if (!isAdvance)
                                PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                            else
                                PrintingManager.Instance.GetTicketDataPrint_ADVANCE_DR(_dataStr);

                        }
                    }
                    else if (GS.Inst.Print_V)
                    {
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                    }
                }
                break;
            // Ticket lookup reply. Success sends the ticket to the printer without checking
            // Print_V, unlike the PLACE_BET cases.
            case "SINGLE_CHANCE_SPECIFIC_INFO":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("TICKET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "SINGLE_CHANCE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_START_SPIN":
                Spintowin_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_WINNER_DECLARE":
                Spintowin_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            // Win and loss events are accepted and ignored in this group; the claim case below
            // reads the ticket status instead.
            case "SINGLE_CHANCE_WIN":
                break;
            case "SINGLE_CHANCE_LOSS":
                break;
            // Success is routed by SpinToWIn_CancelTicket.Inst.CancelTick_SC. False reloads the
            // game history; true shows a confirmation and reopens the ticket screen. The loader is
            // stopped before the err test and again inside the failure branch.
            case "SINGLE_CHANCE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (!SpinToWIn_CancelTicket.Inst.CancelTick_SC)
                    {
                        Spintowin_GameInfo.Inst.CLICK_GAME_HISTORY();
                    }
                    else
                    {
                        CommenMSG.Inst.MSG("TICKET CANCEL", "TICKET CANCEL SUCCESSFULLY.");
                        SpinToWIn_CancelTicket.Inst.OPEN_TICKET_SCREEN();
                    }
                   
                }
                break;
            case "SINGLE_CHANCE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            // The same CancelTick_SC flag routes a history reply: false sends it to
            // SpinToWin_Account, true to the cancel-ticket list. There is no list-size check and
            // no loader stop on success.
            case "SINGLE_CHANCE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("HISTORY ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (!SpinToWIn_CancelTicket.Inst.CancelTick_SC)
                    {
                        SpinToWin_Account.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    }
                    else
                        SpinToWIn_CancelTicket.Inst.TICKET_HISTORY_DATA_SET(_dataStr);
                }
                    break;
            // Result history goes straight to SpinToWin_Result on success; failure stops the
            // loader before showing msg.
            case "SINGLE_CHANCE_GAME_RESULT_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("HISTORY ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SpinToWin_Result.Inst.GAME_RESULT_DATA_SET(_dataStr);
                }
                break;
            // The report goes to Spintowin_GameInfo without the game_lists count check used by
            // most REPORT cases.
            case "SINGLE_CHANCE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                }
                break;
            // Claim reply decoded by status. status, ticket_id and total_win_amount are all parsed
            // before the switch, so a bad value in any of them throws before a message appears.
            // Status values 0 to 4 each show one outcome. Any other number shows nothing, but the
            // case still continues with the resets below.
            case "SINGLE_CHANCE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager.Inst.BetPlaced = false;
                    // int.Parse accepts whole numbers only, so a status sent as 3 works, while 3.0
                    // or an empty value throws.
                    int tickStatus = int.Parse(_dataStr.GetField("status").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                     string tickId = _dataStr.GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    double winMoney = double.Parse(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    switch (tickStatus)
                    {
                        case 0:
                            
                            CommenMSG.Inst.MSG("TICKET CLAIM", "Ticket not available!");
                            break;
                        case 1:
                          
                            CommenMSG.Inst.MSG("TICKET CLAIM", "Ticket Canceled");
                            break;
                        case 2:
                            CommenMSG.Inst.MSG("TICKET CLAIM", "Not claim");
                            break;
                        // Status 3 alone opens Spintowin_Congratulation, and it passes the whole
                        // payload, not the amount text the other congratulation panels take.
                        case 3:
                            Spintowin_Congratulation.Inst.OPEN_CONGRATS(_dataStr);
                            break;
                        case 4:
                            CommenMSG.Inst.MSG("TICKET CLAIM", "You Loss");
                            break;
                    }
                    // Take is cleared, and the history reload and text resets below run, for every
                    // status, including the not-available and cancelled ones.
                    Spintowin_Manager.Inst.Take = false;
                    

                    Spintowin_GameInfo.Inst.CLICK_GAME_HISTORY();
                    Spintowin_History.Inst.SET_HISTO(_dataStr);
                    // As in the other claims, this keeps the text before the first | of the tenth
                    // last_win_cards entry. The array must hold at least ten entries for the
                    // lookup, or the two text resets below are not reached.
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    
                    Spintowin_Manager.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Spintowin_Manager.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "SINGLE_CHANCE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo.Inst.CLICK_GAME_HISTORY();
                }

                break;
            // Reprint list. The loader is stopped first, and on success the payload goes to
            // SprinToWin_Reprint.
            case "SINGLE_CHANCE_GAME_TICKET_LISTS":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET LIST ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SprinToWin_Reprint.Inst.TICKET_HISTORY_DATA_SET(_dataStr);
                }
                break;

            // The SINGLE_CHANCE_3D_ONE, _TWO and _THREE groups all drive the one Fun_Manager and
            // Fun_GameInfo and record FunTarget as the last scene. UPDATED_WALLET, by contrast,
            // also recognises FunTarget_New and FunTarget_Three.
            case "SINGLE_CHANCE_3D_ONE_GAME_INFO":
                GS.Inst.LastScene_name = "FunTarget";
                Fun_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_INIT_GAME":
                Fun_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_GAME_TIMER_START":
                Fun_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Fun_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_START_SPIN":
                Fun_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_WINNER_DECLARE":
                Fun_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_WIN":
                Fun_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_ONE_LOSS":
                break;
            case "SINGLE_CHANCE_3D_ONE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    // An empty game_lists here calls Fun_GameInfo.Destroyee_junk and then stops
                    // the loader, an extra step the LUCKY_CARD and roulette groups do not take.
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                       
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Fun_Manager.Inst.BetPlaced = false;
                    Fun_Manager.Inst.Take = false;

                    // The history reload, card history and text resets run only while the info
                    // panel's x scale is at least 1. A panel still opening at 0.5, or closed at 0,
                    // skips them. The congratulation panel and flag resets above run regardless.
                    if (Fun_GameInfo.Inst.transform.localScale.x >= 1)
                    {
                        Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                        Fun_History.Inst.SET_HISTO(_dataStr);
                        string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                        Fun_Manager.Inst.TxtPlayChips.text = "0";
                        Fun_Manager.Inst.TxtWinChips.text = "0";
                        // TotalWin_Chips is zeroed together with the texts, so the numeric field
                        // and the displayed text both read 0 afterwards.
                        Fun_Manager.Inst.TotalWin_Chips = 0;
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_ONE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }

                break;
            // ANDAR_BAHAR events drive UB_Manager and record UndeBahar; the board's win text here
            // is TxtTotalWin, not TxtWinChips.
            case "ANDAR_BAHAR_GAME_INFO":
                GS.Inst.LastScene_name = "UndeBahar";
                UB_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "ANDAR_BAHAR_INIT_GAME":
                UB_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "ANDAR_BAHAR_GAME_TIMER_START":
                UB_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                UB_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "ANDAR_BAHAR_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    UB_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "ANDAR_BAHAR_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "ANDAR_BAHAR_START_SPIN":
                UB_Manager.Inst.START_SPIN(_dataStr);
                break;
            // WINNING_SCREEN runs only while Take is false; with Take true the declaration is
            // skipped entirely. Within this receiver, ANDAR_BAHAR_LOSS and the two claim cases set
            // Take back to false.
            case "ANDAR_BAHAR_WINNER_DECLARE":
                if (!UB_Manager.Inst.Take)
                    UB_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "ANDAR_BAHAR_WIN":
                UB_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "ANDAR_BAHAR_LOSS":
                UB_Manager.Inst.Take = false;
                break;
            case "ANDAR_BAHAR_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    UB_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "ANDAR_BAHAR_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "ANDAR_BAHAR_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (UB_GameInfo.Inst.transform.localScale.x > 0)
                        UB_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // The label is matched character for character, double underscore included. The server
            // must send exactly this name for the report to reach UB_GameInfo.
            case "ANDAR_BAHAR__REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        UB_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "ANDAR_BAHAR_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    UB_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    UB_Manager.Inst.BetPlaced = false;
                    UB_Manager.Inst.Take = false;

                    UB_GameInfo.Inst.CLICK_GAME_HISTORY();
                    UB_History.Inst.SET_HISTO(_dataStr);
                   // This uses the fifth element, index 4, of last_win_cards. Its text before the
                   // first | names a sprite under UnderBahar/CenterCardAnimation in a Resources
                   // folder. Resources.Load returns null for a missing asset and as Sprite yields
                   // null for another type, so an unmatched name leaves the centre card image with
                   // no sprite.
                   string UserLastWinCard = _dataStr.GetField("last_win_cards")[4].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    UB_Manager.Inst.TxtTotalWin.text = "WIN : ₹ 0";
                    UB_Manager.Inst.TxtPlayChips.text = "0";
                    UB_Manager.Inst.Center_WinCardImage.sprite = Resources.Load("UnderBahar/CenterCardAnimation/" + UserLastWinCard, typeof(Sprite)) as Sprite;
                }
                break;
            // CLAIM_TICKET runs the same steps as ANDAR_BAHAR_CLAIM, so either reply leaves the
            // board in the same state.
            case "ANDAR_BAHAR_CLAIM_TICKET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    UB_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    UB_Manager.Inst.BetPlaced = false;
                    UB_Manager.Inst.Take = false;

                    UB_GameInfo.Inst.CLICK_GAME_HISTORY();
                    UB_History.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[4].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    UB_Manager.Inst.TxtTotalWin.text = "WIN : ₹ 0";
                    UB_Manager.Inst.TxtPlayChips.text = "0";
                    UB_Manager.Inst.Center_WinCardImage.sprite = Resources.Load("UnderBahar/CenterCardAnimation/" + UserLastWinCard, typeof(Sprite)) as Sprite;
                }
                break;
            case "ANDAR_BAHAR_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    UB_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;

            // LUCKY_SORAT events drive Sorat_Manager and Sorat_GameInfo and record Sorat; history
            // and report both use the game_lists count rule.
            case "LUCKY_SORAT_GAME_INFO":
                GS.Inst.LastScene_name = "Sorat";
                Sorat_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "LUCKY_SORAT_INIT_GAME":
                Sorat_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "LUCKY_SORAT_GAME_TIMER_START":
                Sorat_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Sorat_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "LUCKY_SORAT_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Sorat_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "LUCKY_SORAT_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "LUCKY_SORAT_START_SPIN":
                Sorat_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "LUCKY_SORAT_WINNER_DECLARE":
                Sorat_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "LUCKY_SORAT_WIN":
                Sorat_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "LUCKY_SORAT_LOSS":
                break;
            case "LUCKY_SORAT_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Sorat_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_SORAT_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "LUCKY_SORAT_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Sorat_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "LUCKY_SORAT_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Sorat_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "LUCKY_SORAT_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Sorat_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Sorat_Manager.Inst.BetPlaced = false;
                    Sorat_Manager.Inst.Take = false;

                    Sorat_GameInfo.Inst.CLICK_GAME_HISTORY();
                    Sorat_History.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Sorat_Manager.Inst.TxtWinChips.text = "WIN : ₹0";
                    Sorat_Manager.Inst.TxtPlayChips.text = "0";

                }
                break;
            case "LUCKY_SORAT_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Sorat_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;

            // A second group on the same Lucky12 managers as LUCKY_CARD_12_ONE. It records
            // 12LuckyCards_New, one of the two scene names UPDATED_WALLET maps to Lucky12_Manager.
            case "LUCKY_CARD_12_TWO_GAME_INFO":
                GS.Inst.LastScene_name = "12LuckyCards_New";
                Lucky12_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                  break;
            case "LUCKY_CARD_12_TWO_INIT_GAME":
                Lucky12_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "LUCKY_CARD_12_TWO_GAME_TIMER_START":
                Lucky12_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Lucky12_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "LUCKY_CARD_12_TWO_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "LUCKY_CARD_12_TWO_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "LUCKY_CARD_12_TWO_START_SPIN":
                Lucky12_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "LUCKY_CARD_12_TWO_WINNER_DECLARE":
                Lucky12_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "LUCKY_CARD_12_TWO_WIN":
                Lucky12_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "LUCKY_CARD_12_TWO_LOSE":
                break;
            case "LUCKY_CARD_12_TWO_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                   
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_TWO_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "LUCKY_CARD_12_TWO_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "LUCKY_CARD_12_TWO_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "LUCKY_CARD_12_TWO_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Luky12_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_TWO_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // Handled case for case like the 3D_ONE group above, on the same Fun_Manager and
            // Fun_GameInfo.
            case "SINGLE_CHANCE_3D_TWO_GAME_INFO":
                GS.Inst.LastScene_name = "FunTarget";
                Fun_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_INIT_GAME":
                Fun_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_GAME_TIMER_START":
                Fun_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Fun_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_START_SPIN":
                Fun_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_WINNER_DECLARE":
                Fun_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_WIN":
                Fun_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_TWO_LOSS":
                break;
            case "SINGLE_CHANCE_3D_TWO_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Fun_Manager.Inst.BetPlaced = false;
                    Fun_Manager.Inst.Take = false;
                    if (Fun_GameInfo.Inst.transform.localScale.x >= 1)
                    {
                        Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                        Fun_History.Inst.SET_HISTO(_dataStr);
                        string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                        Fun_Manager.Inst.TxtPlayChips.text = "0";
                        Fun_Manager.Inst.TxtWinChips.text = "0";
                        Fun_Manager.Inst.TotalWin_Chips = 0;
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_TWO_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }

                break;

            // The third group on Fun_Manager; it also stores FunTarget, not FunTarget_Three, as
            // the last scene.
            case "SINGLE_CHANCE_3D_THREE_GAME_INFO":
                GS.Inst.LastScene_name = "FunTarget";
                Fun_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_INIT_GAME":
                Fun_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_GAME_TIMER_START":
                Fun_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Fun_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_START_SPIN":
                Fun_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_WINNER_DECLARE":
                Fun_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_WIN":
                Fun_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "SINGLE_CHANCE_3D_THREE_LOSS":
                break;
            case "SINGLE_CHANCE_3D_THREE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Fun_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        Fun_GameInfo.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Fun_Manager.Inst.BetPlaced = false;
                    Fun_Manager.Inst.Take = false;

                    if (Fun_GameInfo.Inst.transform.localScale.x >= 1)
                    {
                        Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                        Fun_History.Inst.SET_HISTO(_dataStr);
                        string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                        Fun_Manager.Inst.TxtPlayChips.text = "0";
                        Fun_Manager.Inst.TxtWinChips.text = "0";
                        Fun_Manager.Inst.TotalWin_Chips = 0;
                    }
                }
                break;
            case "SINGLE_CHANCE_3D_THREE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Fun_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;


            // LUCKY_CARD_12_THREE drives Lucky12_Coupen_Manager with
            // Lucky12_Couopen_GameInfo_Manager and records 12LuckyCards_Coupen.
            case "LUCKY_CARD_12_THREE_GAME_INFO":
                GS.Inst.LastScene_name = "12LuckyCards_Coupen";
                Lucky12_Coupen_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                  break;
            case "LUCKY_CARD_12_THREE_INIT_GAME":
                Lucky12_Coupen_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_GAME_TIMER_START":
                Lucky12_Coupen_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Lucky12_Coupen_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_Coupen_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "LUCKY_CARD_12_THREE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "LUCKY_CARD_12_THREE_START_SPIN":
                Lucky12_Coupen_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_WINNER_DECLARE":
                Lucky12_Coupen_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_WIN":
                Lucky12_Coupen_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_LOSE":
                break;
            // Ticket detail reply: no err test. The loader is stopped and the payload printed
            // whatever Print_V holds.
            case "LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO":
                PreeLoader.Inst.Stop_Loader();
                PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                break;
            case "LUCKY_CARD_12_THREE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Lucky12_Couopen_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_THREE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "LUCKY_CARD_12_THREE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_Couopen_GameInfo_Manager.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                      
                        Lucky12_Couopen_GameInfo_Manager.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            case "LUCKY_CARD_12_THREE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Lucky12_Couopen_GameInfo_Manager.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        Lucky12_Couopen_GameInfo_Manager.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            // Claim reply. errcode is compared as trimmed text, so 1033 sent as a bare number or
            // as a quoted string both match. That code gets the TICKET CLAIM ERROR title with msg
            // as its body; any other code goes to the second call.
            case "LUCKY_CARD_12_THREE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    string msg = _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    string err_code = _data.GetField("errcode").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    if (err_code == "1033")
                    {
                        CommenMSG.Inst.MSG("TICKET CLAIM ERROR", msg);
                    }
                    else
                    {
                        CommenMSG.Inst.MSG(msg, "r");
                    }
                }
                else
                {
                    // Success uses OPEN_CONGRATS_CLAIM instead of OPEN_CONGRATS, clears only
                    // BetPlaced, and reloads the Lucky12_Couopen_GameInfo_Manager history.
                    Luky12_Coupen_Congratulation.Inst.OPEN_CONGRATS_CLAIM(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Lucky12_Coupen_Manager.Inst.BetPlaced = false;
                    Lucky12_Couopen_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "LUCKY_CARD_12_THREE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    // This ALL_CLAIM also clears BetPlaced before reloading, which most ALL_CLAIM
                    // cases leave alone.
                    Lucky12_Coupen_Manager.Inst.BetPlaced = false;
                    Lucky12_Couopen_GameInfo_Manager.Inst.CLICK_GAME_HISTORY();
                }
                break;

            // SINGLE_CHANCE_TWO drives Spintowin_Manager_Coupen with its own GameInfo, History and
            // congratulation components.
            case "SINGLE_CHANCE_TWO_GAME_INFO":
                GS.Inst.LastScene_name = "SpinToWin";
                Spintowin_Manager_Coupen.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_INIT_GAME":
                Spintowin_Manager_Coupen.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_GAME_TIMER_START":
                Spintowin_Manager_Coupen.Inst.TxtAdminText.text = "Timer Strarted";
                Spintowin_Manager_Coupen.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager_Coupen.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            // Like LUCKY_CARD_12_THREE_GAME_SPECIFIC_INFO: no err test, and the payload is printed
            // regardless of Print_V.
            case "SINGLE_CHANCE_TWO_SPECIFIC_INFO":
                PreeLoader.Inst.Stop_Loader();
                PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_TWO_START_SPIN":
                Spintowin_Manager_Coupen.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_WINNER_DECLARE":
                Spintowin_Manager_Coupen.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_WIN":
                Spintowin_Manager_Coupen.Inst.CONGO_WINNING(_dataStr);
                break;
            case "SINGLE_CHANCE_TWO_LOSS":
                break;
            case "SINGLE_CHANCE_TWO_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo_Coupen.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "SINGLE_CHANCE_TWO_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "SINGLE_CHANCE_TWO_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Spintowin_GameInfo_Coupen.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        Spintowin_GameInfo_Coupen.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                    
                }
                break;
            case "SINGLE_CHANCE_TWO_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Spintowin_GameInfo_Coupen.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        Spintowin_GameInfo_Coupen.Inst.Destroyee_junk();
                        PreeLoader.Inst.Stop_Loader();
                    }
                }
                break;
            // Same errcode 1033 split as the LUCKY_CARD_12_THREE claim; success then resets flags,
            // reloads history and resets the texts.
            case "SINGLE_CHANCE_TWO_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    string msg = _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    string err_code = _data.GetField("errcode").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    if (err_code == "1033")
                    {
                        CommenMSG.Inst.MSG("TICKET CLAIM ERROR", msg);
                    }
                    else
                    {
                        CommenMSG.Inst.MSG(msg, "r");
                    }
                }
                else
                {
                    Spintowin_Congratulation_Coupen.Inst.OPEN_CONGRATS_CLAIM(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Spintowin_Manager_Coupen.Inst.BetPlaced = false;
                    Spintowin_Manager_Coupen.Inst.Take = false;

                    Spintowin_GameInfo_Coupen.Inst.CLICK_GAME_HISTORY();
                    Spintowin_History_Coupen.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Spintowin_Manager_Coupen.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Spintowin_Manager_Coupen.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "SINGLE_CHANCE_TWO_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo_Coupen.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // SINGLE_CHANCE_THREE drives Spintowin_Manager_Grand with Spintowin_GameInfo_Grand and
            // Spintowin_History_Grand.
            case "SINGLE_CHANCE_THREE_GAME_INFO":
                GS.Inst.LastScene_name = "SpinToWin";
                Spintowin_Manager_Grand.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "SINGLE_CHANCE_THREE_INIT_GAME":
                Spintowin_Manager_Grand.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "SINGLE_CHANCE_THREE_GAME_TIMER_START":
                Spintowin_Manager_Grand.Inst.TxtAdminText.text = "Timer Strarted";
                Spintowin_Manager_Grand.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "SINGLE_CHANCE_THREE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager_Grand.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "SINGLE_CHANCE_THREE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "SINGLE_CHANCE_THREE_START_SPIN":
                Spintowin_Manager_Grand.Inst.START_SPIN(_dataStr);
                break;
            case "SINGLE_CHANCE_THREE_WINNER_DECLARE":
                Spintowin_Manager_Grand.Inst.WINNING_SCREEN(_dataStr);
                break;
            // The claim-ticket input field is focused and win_amount is shown. The value is parsed
            // with the invariant culture but concatenated with the device culture, so 250.50 shows
            // as WIN : ₹250.5, and on a comma-decimal device as 250,5.
            case "SINGLE_CHANCE_THREE_WIN":
                Spintowin_ScanTicket_Grand.Inst.Input_Claim_Ticket.Select();
                Spintowin_Manager_Grand.Inst.TxtWinChips.text = "WIN : ₹" + double.Parse(_dataStr.GetField("win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                break;
            case "SINGLE_CHANCE_THREE_LOSS":
                break;
            case "SINGLE_CHANCE_THREE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo_Grand.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "SINGLE_CHANCE_THREE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "SINGLE_CHANCE_THREE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Spintowin_GameInfo_Grand.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            case "SINGLE_CHANCE_THREE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Spintowin_GameInfo_Grand.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
                break;
            // This claim hands the payload to CONGO_WINNING rather than opening a congratulation
            // panel, then resets flags, reloads history and resets the texts.
            case "SINGLE_CHANCE_THREE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager_Grand.Inst.CONGO_WINNING(_dataStr);
                    Spintowin_Manager_Grand.Inst.BetPlaced = false;
                    Spintowin_Manager_Grand.Inst.Take = false;

                    Spintowin_GameInfo_Grand.Inst.CLICK_GAME_HISTORY();
                    Spintowin_History_Grand.Inst.SET_HISTO(_dataStr);
                    string UserLastWinCard = _dataStr.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|')[0];
                    Spintowin_Manager_Grand.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Spintowin_Manager_Grand.Inst.TxtPlayChips.text = "0";
                }
                break;
            // A shorter claim: it clears BetPlaced but not Take, and does not reload the history.
            case "SINGLE_CHANCE_THREE_CLAIM_TICKET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_Manager_Grand.Inst.CONGO_WINNING(_dataStr);
                    Spintowin_Manager_Grand.Inst.BetPlaced = false;
                    Spintowin_Manager_Grand.Inst.TxtWinChips.text = "WIN : ₹ 0";
                    Spintowin_Manager_Grand.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "SINGLE_CHANCE_THREE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    Spintowin_GameInfo_Grand.Inst.CLICK_GAME_HISTORY();
                }
                break;

            // TWO_CHANCE events drive DC_GameManager and DC_GameInfo. This GAME_INFO case, unlike
            // the others, does not assign GS.Inst.LastScene_name.
            case "TWO_CHANCE_GAME_INFO":
                DC_GameManager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "TWO_CHANCE_INIT_GAME":
                DC_GameManager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "TWO_CHANCE_GAME_TIMER_START":
                DC_GameManager.Inst.TxtAdminText.text = "Timer Strarted";
                DC_GameManager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            case "TWO_CHANCE_PLACE_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    DC_GameManager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                    {
                        // Here is_advance is read without a HasField check whenever Print_V is
                        // true, so a bet reply must carry that field when printing is on. A value
                        // of true picks the DC advance print routine.
                        if (!bool.Parse(_dataStr.GetField("is_advance").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                            PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                        else
                            PrintingManager.Instance.GetTicketDataPrint_ADVANCE_DC(_dataStr);
                    }
                }
                break;
            case "TWO_CHANCE_REPEAT_BET":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("REPEAT BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                break;
            case "TWO_CHANCE_START_SPIN":
                DC_GameManager.Inst.START_SPIN(_dataStr);
                break;
            case "TWO_CHANCE_WINNER_DECLARE":
                DC_GameManager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "TWO_CHANCE_WIN":
                DC_GameManager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "TWO_CHANCE_LOSS":
                break;
            // A successful cancel both shows a confirmation and reloads the DC history.
            case "TWO_CHANCE_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    CommenMSG.Inst.MSG("TICKET CANCEL", "Ticket successfully cancelled.");
                    DC_GameInfo.Inst.CLICK_GAME_HISTORY();
                    
                    
                }
                break;
            case "TWO_CHANCE_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "TWO_CHANCE_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    // For an empty list this stops the loader before Destroyee_junk, the reverse
                    // of the order in the Fun cases.
                    if (_dataStr.GetField("game_lists").Count > 0)
                        DC_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        PreeLoader.Inst.Stop_Loader();
                        DC_GameInfo.Inst.Destroyee_junk();
                    }
                }
                break;
            case "TWO_CHANCE_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        DC_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                    {
                        PreeLoader.Inst.Stop_Loader();
                        DC_GameInfo.Inst.Destroyee_junk();
                    }
                }
                break;
            // The results history is gated on the size of dates, not game_lists.
            case "TWO_CHANCE_RESULTS_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("RESULT HISTORY ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("dates").Count > 0)
                        DC_GameInfo.Inst.RESULT_HISTORY_DATA_SET(_dataStr);
                    else
                    {
                        PreeLoader.Inst.Stop_Loader();
                        DC_GameInfo.Inst.Destroyee_junk();
                    }
                }
                break;
            // The DC claim passes the payload to CONGO_WINNING and DC_History.SET_HISTO, clears
            // only BetPlaced, and resets the texts.
            case "TWO_CHANCE_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    DC_GameManager.Inst.CONGO_WINNING(_dataStr);
                    DC_GameManager.Inst.BetPlaced = false;
                    DC_GameInfo.Inst.CLICK_GAME_HISTORY();
                    DC_History.Inst.SET_HISTO(_dataStr);
                    DC_GameManager.Inst.TxtWinChips.text = "0";
                    DC_GameManager.Inst.TxtPlayChips.text = "0";
                }
                break;
            case "TWO_CHANCE_CLAIM_TICKET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    // total_win_amount is parsed and turned back into text before it reaches
                    // OPEN_CONGRATS, so 150.50 arrives as 150.5 and 200.00 as 200. ToString uses
                    // the device culture, so a comma-decimal device gets 150,5.
                    DC_Congrats.Inst.OPEN_CONGRATS(double.Parse(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture).ToString());
                    DC_GameManager.Inst.BetPlaced = false;
                    DC_GameManager.Inst.TxtWinChips.text = "0";
                    DC_GameManager.Inst.TxtPlayChips.text = "0";
                    DC_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            case "TWO_CHANCE_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    DC_GameInfo.Inst.CLICK_GAME_HISTORY();
                }
                break;
            // Advance draw slots for TWO_CHANCE. Failure stops the loader and shows msg; success
            // opens DC_AdvanceDraw_Hendler with the payload, without a loader stop in this case.
            case "TWO_CHANCE_ADVANCE_DRAW_TIME_SLOT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    PreeLoader.Inst.Stop_Loader();
                    CommenMSG.Inst.MSG("GAME CANCEL ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {
                    DC_AdvanceDraw_Hendler.Inst.Open_AdvanceDraw_SC(_dataStr);
                }
                break;

            // MATKA events drive Matka_Manager and Matka_GameInfo and record DoubleChance, the
            // same scene name TRIPLE_GAME_INFO stores.
            case "MATKA_GAME_INFO":
                GS.Inst.LastScene_name = "DoubleChance";
                Matka_Manager.Inst.JOIN_OLD_GAME(_dataStr);
                break;
            case "MATKA_START_SPIN":
                Matka_Manager.Inst.START_SPIN(_dataStr);
                break;
            case "MATKA_GAME_TIMER_START":
                Matka_Manager.Inst.TxtAdminText.text = "Timer Strarted";
                Matka_Manager.Inst.START_MAIN_TIMER(_dataStr);
                break;
            // The only remaining-time event in this switch, matched exactly as written. It goes to
            // REMAIN_START_MAIN_TIMER with no change to the status text.
            case "MATKA_REMAING_TIMER":
                Matka_Manager.Inst.REMAIN_START_MAIN_TIMER(_dataStr);
                break;
            case "MATKA_INIT_GAME":
                Matka_Manager.Inst.START_NEW_ROUND(_dataStr);
                break;
            case "MATKA_CLOSE_GAME":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("GAME LEAVE ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    SceneManager.LoadScene(2);
                }
                break;
            case "MATKA_WINNER_DECLARE":
                    Matka_Manager.Inst.WINNING_SCREEN(_dataStr);
                break;
            case "MATKA_WIN":
                Matka_Manager.Inst.CONGO_WINNING(_dataStr);
                break;
            case "MATKA_LOSE":
                Matka_Manager.Inst.Take = false;
                break;
            case "MATKA_PLACE_BET":

                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("PLACE BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {

                    Matka_Manager.Inst.TxtAdminText.text = "Bet successfully placed";
                    if (GS.Inst.Print_V)
                        PrintingManager.Instance.GetTicketDataForPrint(_dataStr);
                }
                break;
            case "MATKA_CANCEL_BET":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("CANCEL BET ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {

                    CommenMSG.Inst.MSG("CANCEL BET", "Bet cancel successfully");
                }
                break;
            // The Matka claim follows the TRIPLE claim. Totals from total_bet_amount and
            // total_win_amount are set before Board_TEXT_DATA_SET, then SHOW_SPINED_VALUE runs,
            // then the texts are reset. It also empties InputTicket_Text, so the ticket field is
            // blank afterwards.
            case "MATKA_TICKET_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                   Matka_Congratulation.Inst.OPEN_CONGRATS(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    Matka_Manager.Inst.BetPlaced = false;
                    Matka_Manager.Inst.Take = false;

                    Matka_GameInfo.Inst.CLICK_GAME_HISTORY();
                    Matka_Manager.Inst.TotalPlay_Chips = double.Parse(_dataStr.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    Matka_Manager.Inst.TotalWin_Chips = double.Parse(_dataStr.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
                    Matka_Manager.Inst.Board_TEXT_DATA_SET();

                    Matka_Manager.Inst.SHOW_SPINED_VALUE();
                    Matka_Manager.Inst.TxtWinChips.text = "0";
                    Matka_Manager.Inst.TxtPlayChips.text = "0";
                   
                    Matka_Manager.Inst.InputTicket_Text.text = "";
                }
                break;
            case "MATKA_ALL_CLAIM":
                PreeLoader.Inst.Stop_Loader();
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET ALL CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {
                    Matka_GameInfo.Inst.CLICK_GAME_HISTORY();
                    
                }
                break;
            // Matka history and report close the switch with the usual game_lists count rule:
            // entries go to Matka_GameInfo, and an empty list only stops the loader.
            case "MATKA_GAME_HISTORY":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else {
                    
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Matka_GameInfo.Inst.GAME_HISTORY_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
            break;
            case "MATKA_REPORT":
                if (bool.Parse(_data.GetField("err").ToString().Trim(Casino_Config.Inst.trim_char_arry)))
                {
                    CommenMSG.Inst.MSG("TICKET CLAIM ERROR", _data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                }
                else
                {
                    if (_dataStr.GetField("game_lists").Count > 0)
                        Matka_GameInfo.Inst.GAME_REPORT_DATA_SET(_dataStr);
                    else
                        PreeLoader.Inst.Stop_Loader();
                }
            break;
        }
    }
}
