/*
 * Runs the betting board for a two-digit spin game: it formats the box labels, routes mouse clicks
 * to the boxes, builds bet payloads and sends them over the socket, and applies server events to
 * timers, spinners and text. Clicks are read in Update only while CLICK_ACTION is true and no
 * overlay is open, so DISABLE_BUTTON_AFTER_10SEC locks or unlocks all input at once. The three box
 * lists (main, andar, bahar) are the single source of stakes: sending, doubling, tripling and
 * clearing all walk them in that order. Win_Number and X_Value are shared by the join, spin and
 * result handlers. Each digit of Win_Number drives one spinner ring.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single scene controller. Other scripts reach it through Inst, and server handlers call its
/// internal methods directly.
/// </summary>
public class DC_GameManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it is only usable once this object has awakened.
    /// </summary>
    public static DC_GameManager Inst;

    /// <summary>
    /// Filled from the server's game_id in JOIN_OLD_GAME and START_MAIN_TIMER. The Board_* methods
    /// show it bare, while START_MAIN_TIMER prefixes "GAME ID : ".
    /// </summary>
    public string GameID = "";
    /// <summary>
    /// Holds the server message while the pre-round countdown runs. Cleared when the countdown
    /// reaches zero or is stopped.
    /// </summary>
    private string AdminMessage = "";
    /// <summary>
    /// Compared with the displayed balance before Double or Triple is applied; it is not assigned
    /// in this file.
    /// </summary>
    public int Selected_Bet_Amount;

    [SerializeField]
    DC_Spinner Spinner_Outer;
    [SerializeField]
    DC_Spinner Spinner_Inner;
    
    [SerializeField]
    DC_TimerHendler TimerHendler;

    /// <summary>
    /// Seconds from the server's timer field when betting opens or on rejoin in the timer state.
    /// </summary>
    internal int GameMainTimer;
    /// <summary>
    /// Seconds from the server's timer field when the spin starts. On rejoin, zero or less means
    /// the spinners are started at once.
    /// </summary>
    internal int GameSpinTimer;
    /// <summary>
    /// Counts down by one each second in start_roundtimer while the pre-round message is shown.
    /// </summary>
    internal int RoundStartTimer;

    /// <summary>
    /// Main grid. Awake labels box i by its index, and that label text is the key sent for the box
    /// in the bet payload.
    /// </summary>
    [SerializeField]
    public List<DC_Number_Henlder> AllBox_LIST;
    /// <summary>
    /// Andar boxes. Their labels are not set here, so the payload keys are whatever text the scene
    /// gives them.
    /// </summary>
    [SerializeField]
    public List<DC_Number_Henlder> ANDAR_AllBox_LIST;
    [SerializeField]
    public List<DC_Number_Henlder> BAHAR_AllBox_LIST;
    
    [SerializeField]
    GameObject SpinX_Value_OBJ;
    [SerializeField]
    Text Txt_CenterSpin_Number;
    public Text TxtAdminText;

    [SerializeField]
    Toggle Toggle_AC;

   
    [SerializeField]
    public Text TxtGameID;

    [SerializeField]
    public Text TxtTotalBalance;
    [SerializeField]
    public Text TxtWinChips;
    [SerializeField]
    public Text TxtPlayChips;

    [SerializeField]
    public Text Txt_DROW_TIME;
    [SerializeField]
    public Text TXT_NAME;

    [SerializeField]
    InputField InputTicket_Text;

    [SerializeField]
    GameObject Spinner_Circle_1;
    [SerializeField]
    GameObject Spinner_Circle_2;
    
    /// <summary>
    /// Two-character result: the first character drives the outer ring and the second the inner
    /// ring, so "47" gives outer 4 and inner 7. The Substring calls need at least two characters.
    /// </summary>
    internal string Win_Number;
    /// <summary>
    /// Parsed as an int in SHOW_SPINED_VALUE. Zero hides the multiplier badge; any other value
    /// loads the sprite named after it.
    /// </summary>
    public string X_Value;

    /// <summary>
    /// Sent with the game info request in Start. JOIN_OLD_GAME sets it to false; it is not read
    /// again in this file.
    /// </summary>
    public bool GameType_isBET;

    /// <summary>
    /// Master gate for board clicks in Update. It is written only by DISABLE_BUTTON_AFTER_10SEC and
    /// starts true in Awake.
    /// </summary>
    public bool CLICK_ACTION;

    public Button BTN_INFO;
    public Button BTN_CLEAR;
    public Button BTN_REPET;
    public Button BTN_DOUBLE;
    public Button BTN_TRIPLE;
    public Button BTN_BET;
    
    public JSONObject Last_BetSelected_List = new JSONObject();
    /// <summary>
    /// Boxes that held a stake at the last send, in main, andar, bahar order. CLICK_REPET replays
    /// exactly these.
    /// </summary>
    [SerializeField]
    List<DC_Number_Henlder> Last_BETBOX_LIST;

    /// <summary>
    /// Set from the server's win or win_amount field. Clear_Win resets only the label, not this
    /// value.
    /// </summary>
    public double TotalWin_Chips;
    public double TotalPlay_Chips;

    public Text Txt_CurrentTime;

    /// <summary>
    /// Seconds the left button must stay down before hold-repeat starts. From then on, every frame
    /// the button stays down places another click on the box under the cursor.
    /// </summary>
    public float holdTime = 0.4f;
    /// <summary>
    /// True while no left press is in progress. A press sets it false and release sets it back, so
    /// a new press is only taken after the previous one ends.
    /// </summary>
    private bool held = true;
    private float startTime;
    private float timer;

    public Image IMG_F1;
    public Image IMG_F2;
    public Sprite SP_F_Green;
    public Sprite SP_F_Gray;
    /// <summary>
    /// Empty means no F mode. "F1" routes clicks on non-B/Y boxes to their FP group; any other name
    /// only changes the button images.
    /// </summary>
    public string Selected_F_Func = "";

    public bool Play_Plus;
    /// <summary>
    /// Set true when a send locks the board; cleared by START_MAIN_TIMER and WINNING_SCREEN.
    /// </summary>
    public bool BetPlaced;

    /// <summary>
    /// Compared with the displayed balance before Repeat runs; it is not assigned in this file.
    /// </summary>
    public int Last_Bet_Amount;
    /// <summary>
    /// Scratch flag for a right click: it starts true and any box that still shows a stake makes it
    /// false.
    /// </summary>
    private bool Box_Blank;

    /// <summary>
    /// Resets round state before Start sends anything, then writes the main-grid labels.
    /// </summary>
    void Awake()
    {
        Inst = this;
        Win_Number = "";
        GameType_isBET = true;
        CLICK_ACTION = true;
        Play_Plus = true;
        BetPlaced = false;
        RoundStartTimer = 0;
        GameMainTimer = 0;
        GameSpinTimer = 0;

        GameID = "";
        X_Value = "0";
        
        // Labels are zero-padded to two digits: index 0 gives "00", 7 gives "07" and 42 gives
        // "42". Index 0 needs its own branch because "0" + 0 would also give "00" only by accident
        // of the else branch being skipped.
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            if (i == 0)
            {
                AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text = "00";
            }
            else
            {
                if (i < 10)
                {
                    AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text = "0" + i;
                }
                else
                {
                    AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text = "" + i;
                }
            }
        }

    }
    void Start()
    {
        // GameType_isBET is still true here, because Awake set it and nothing else runs before
        // Start.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_GAME_INFO(GameType_isBET));
        // Sends the toggle's current state so the server's auto setting matches the UI from the
        // start.
        AC(Toggle_AC.isOn);
    }


    /// <summary>
    /// Refreshes the clock every frame, then handles board input under the gates below.
    /// </summary>
    void Update()
    {
        Txt_CurrentTime.text = "Current Time :" + DateTime.Now.ToString();

        if (CLICK_ACTION)
        {
            // An overlay counts as closed when its x scale is zero or less, so input is ignored
            // while the info, advance-draw or message panel is open.
            if (DC_GameInfo.Inst.transform.localScale.x <= 0)
            {
                if (DC_AdvanceDraw_Hendler.Inst.transform.localScale.x <= 0)
                {
                    if (CommenMSG.Inst.transform.localScale.x <= 0)
                    {
                        // Single press path. held must be true, so this runs once per press and
                        // not on every frame.
                        if (Input.GetMouseButtonDown(0) && held == true)
                        {
                            startTime = Time.time;
                            timer = startTime;
                            held = false;
                            // A zero-direction ray tests only the world point under the cursor, so
                            // the hit is the collider directly beneath it. Any collider found is
                            // expected to carry DC_Number_Henlder, because the component is used
                            // without a check.
                            RaycastHit2D hit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                            if (hit2D.collider != null)
                            {
                                DC_SoundManager.Inst.PlaySFX(0);
                                // Boxes coloured "B" or "Y" always take a normal click, even in an
                                // F mode. Other boxes take a normal click only when no F mode is
                                // set, and go to their FP group under F1. With any other F name
                                // nothing is placed, but the sound still plays.
                                if (Selected_F_Func == "" || hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().Box_Color.Equals("B") || hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().Box_Color.Equals("Y"))
                                {
                                    hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().ON_CLICK_LEFT_MOUSE_BUTTON();
                                }
                                else if (Selected_F_Func == "F1")
                                {
                                    DC_FP_Group.Inst.FP_BOX_HENDLER(hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().MyFP_Group);
                                }
                                // A chip placed by hand turns Repeat off; only a right click that
                                // empties the board, or Clear, turns it back on.
                                if (BTN_REPET.interactable)
                                {
                                    BTN_REPET.interactable = false;
                                }
                            }
                        }

                        // Right click takes stake off a box. Repeat is enabled again only when
                        // every main, andar and bahar box is empty afterwards.
                        if (Input.GetMouseButtonDown(1))
                        {
                            Box_Blank = true;
                            RaycastHit2D hit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                            if (hit2D.collider != null)
                            {
                                DC_SoundManager.Inst.PlaySFX(0);
                                hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().ON_CLICK_RIGHT_MOUSE_BUTTON();
                                for (int i = 0; i < AllBox_LIST.Count; i++)
                                {
                                    if (AllBox_LIST[i].Txt_MyBet.text != "")
                                    {
                                        Box_Blank = false;
                                    }
                                }
                                if (ANDAR_AllBox_LIST.Exists(b => b.Txt_MyBet.text != "") || BAHAR_AllBox_LIST.Exists(b => b.Txt_MyBet.text != ""))
                                {
                                    Box_Blank = false;
                                }
                                if (Box_Blank)
                                {
                                    BTN_REPET.interactable = true;
                                }
                                else
                                {
                                    BTN_REPET.interactable = false;
                                }
                            }
                        }
                        // Hold-repeat. The press frame itself also runs this block, but timer is
                        // still under the threshold then. Example: with holdTime 0.4 at 60 fps,
                        // about 24 frames pass before auto-clicking starts, and after that one
                        // click is placed per frame.
                        if (Input.GetKey(KeyCode.Mouse0))
                        {
                            if (held == false)
                            {
                                timer += Time.deltaTime;
                                if (timer > startTime + holdTime)
                                {
                                    RaycastHit2D hit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                                    if (hit2D.collider != null)
                                    {
                                        DC_SoundManager.Inst.PlaySFX(0);
                                        if (Selected_F_Func == "" || hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().Box_Color.Equals("B") || hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().Box_Color.Equals("Y"))
                                        {
                                            hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().ON_CLICK_LEFT_MOUSE_BUTTON();
                                        }
                                        else if (Selected_F_Func == "F1")
                                        {
                                            DC_FP_Group.Inst.FP_BOX_HENDLER(hit2D.collider.gameObject.GetComponent<DC_Number_Henlder>().MyFP_Group);
                                        }

                                        if (BTN_REPET.interactable)
                                        {
                                            BTN_REPET.interactable = false;
                                        }
                                    }
                                }
                            }
                        }
                        // Re-arms the single-press path for the next press.
                        if (Input.GetMouseButtonUp(0))
                        {
                            held = true;
                        }

                    }
                }
            }
            
        }
        
    }

    /// <summary>
    /// Sends the current Toggle_AC state as the auto setting; the toggle's live value is what is
    /// sent.
    /// </summary>
    public void AC(bool ac)
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_AUTO_ON_OFF(Toggle_AC.isOn));
    }

    /// <summary>
    /// One flag controls board clicks and all five action buttons. Passing true also re-enables
    /// Repeat, even when no earlier bet exists to repeat.
    /// </summary>
    internal void DISABLE_BUTTON_AFTER_10SEC(bool Enable_Disable)
    {
        CLICK_ACTION = Enable_Disable;
        BTN_CLEAR.interactable = Enable_Disable;
        BTN_REPET.interactable = Enable_Disable;
        BTN_DOUBLE.interactable = Enable_Disable;
        BTN_TRIPLE.interactable = Enable_Disable;
        BTN_BET.interactable = Enable_Disable;
    }

    

    

    /// <summary>
    /// Collects every box with a non-empty stake into one group per list, keyed by box label with
    /// an int stake, and records the same boxes for Repeat. Example: main "07" holding 10 and one
    /// andar box holding 5 give card_details with a "jodi" group of {"07":10} and an "andar" group
    /// holding that box's label and 5. Nothing is sent when all three groups are empty.
    /// </summary>
    public void BET_SEND()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        JSONObject obj = new JSONObject();
        JSONObject data = new JSONObject();
        JSONObject card_details = new JSONObject();
        JSONObject MainBox = new JSONObject();
        JSONObject AndarBox = new JSONObject();
        JSONObject BaharBox = new JSONObject();
        JSONObject BET_CHIP_share = new JSONObject();
        JSONObject BET_CHIP_share_INDEX_ORDER = new JSONObject();
        // Repeat is rebuilt from this send, so the previous Repeat set is lost even if no group
        // turns out to be non-empty.
        Last_BETBOX_LIST.Clear();
        BET_CHIP_share_INDEX_ORDER.Clear();
        BET_CHIP_share.Clear();
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            if (AllBox_LIST[i].Txt_MyBet.text != "")
            {
                // int.Parse throws on stake text that is not a whole number. Boxes handled before
                // the failing one have already had My_Last_BetValue updated by then.
                MainBox.AddField(AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_LIST[i].Txt_MyBet.text));
                AllBox_LIST[i].My_Last_BetValue = AllBox_LIST[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_LIST[i]);
                // The index is the position within the box's own list, so a main index and an
                // andar index can be the same number in this record.
                BET_CHIP_share_INDEX_ORDER.Add(i);
                BET_CHIP_share.Add(AllBox_LIST[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
        {
            if (ANDAR_AllBox_LIST[i].Txt_MyBet.text != "")
            {
                AndarBox.AddField(ANDAR_AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(ANDAR_AllBox_LIST[i].Txt_MyBet.text));
                ANDAR_AllBox_LIST[i].My_Last_BetValue = ANDAR_AllBox_LIST[i].Txt_MyBet.text;
                
                Last_BETBOX_LIST.Add(ANDAR_AllBox_LIST[i]);
                BET_CHIP_share_INDEX_ORDER.Add(i);
                BET_CHIP_share.Add(ANDAR_AllBox_LIST[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
        {
            if (BAHAR_AllBox_LIST[i].Txt_MyBet.text != "")
            {
                BaharBox.AddField(BAHAR_AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(BAHAR_AllBox_LIST[i].Txt_MyBet.text));
                BAHAR_AllBox_LIST[i].My_Last_BetValue = BAHAR_AllBox_LIST[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(BAHAR_AllBox_LIST[i]);
                BET_CHIP_share_INDEX_ORDER.Add(i);

                BET_CHIP_share.Add(BAHAR_AllBox_LIST[i].Txt_MyBet.text);
            }
        }

        // A JSONObject that received no field prints as "null", which is how an empty group is
        // recognised here and below.
        if ((MainBox.ToString() != "null") || (AndarBox.ToString() != "null") || (BaharBox.ToString() != "null"))
        {
            if (MainBox.ToString() != "null")
            {
                card_details.AddField("jodi", MainBox);
            }
            if (AndarBox.ToString()!="null")
            {
                card_details.AddField("andar", AndarBox);
            }
            if (BaharBox.ToString() != "null")
            {
                card_details.AddField("bahar", BaharBox);
            }
            obj.AddField("en", "TWO_CHANCE_PLACE_BET");
            // In this message _id is at the top level, while ADVANCE_BET_SEND puts it inside data.
            obj.AddField("_id", GS.Inst._userData.Id);
            data.AddField("card_details", card_details);
            obj.AddField("data", data);
            
            // CHECK_AC also plays the click sound, so a send plays it a second time.
            obj.AddField("AC", CHECK_AC());
            if (card_details.ToString() != "null")
            {
                SocketHandler.Inst.SendData(obj);
            }
            // Saves the bet layout and current winning number locally; JOIN_OLD_GAME falls back to
            // this saved number when the server sends no win_card.
            PlayerPrefs.SetString("lastChipsSTW_data",BET_CHIP_share_INDEX_ORDER.ToString());
            PlayerPrefs.SetString("lastBetSTW_data",BET_CHIP_share.ToString());
            PlayerPrefs.SetString("lastWiningSTW_Number", Win_Number);
            // When Print_V is set the board is cleared at once for another bet. Otherwise the
            // board keeps the stakes, and all bet input, Repeat too, stays locked until a new
            // round calls DISABLE_BUTTON_AFTER_10SEC(true).
            if (GS.Inst.Print_V)
            {
                CLEAR_FOR_NEW_ROUND();
                TxtPlayChips.text = "0";
            }
            else
            {
                BetPlaced = true;
                DISABLE_BUTTON_AFTER_10SEC(false);
            }
            BTN_REPET.interactable = GS.Inst.Print_V;
            // Set false after any send; it is not read in this file.
            Play_Plus = false;
        }
    }

    /// <summary>
    /// Builds the same payload as BET_SEND and adds advance_bet and the chosen time slots from the
    /// advance-draw panel. Unlike BET_SEND it plays no sound of its own; the only sound comes from
    /// CHECK_AC.
    /// </summary>
    public void ADVANCE_BET_SEND()
    {
        JSONObject obj = new JSONObject();
        JSONObject data = new JSONObject();
        JSONObject card_details = new JSONObject();
        JSONObject MainBox = new JSONObject();
        JSONObject AndarBox = new JSONObject();
        JSONObject BaharBox = new JSONObject();
        JSONObject BET_CHIP_share = new JSONObject();
        JSONObject BET_CHIP_share_INDEX_ORDER = new JSONObject();
        Last_BETBOX_LIST.Clear();
        BET_CHIP_share_INDEX_ORDER.Clear();
        BET_CHIP_share.Clear();

        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            if (AllBox_LIST[i].Txt_MyBet.text != "")
            {
                MainBox.AddField(AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_LIST[i].Txt_MyBet.text));
                AllBox_LIST[i].My_Last_BetValue = AllBox_LIST[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_LIST[i]);
                BET_CHIP_share_INDEX_ORDER.Add(i);
                BET_CHIP_share.Add(AllBox_LIST[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
        {
            if (ANDAR_AllBox_LIST[i].Txt_MyBet.text != "")
            {
                AndarBox.AddField(ANDAR_AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(ANDAR_AllBox_LIST[i].Txt_MyBet.text));
                ANDAR_AllBox_LIST[i].My_Last_BetValue = ANDAR_AllBox_LIST[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(ANDAR_AllBox_LIST[i]);
                BET_CHIP_share_INDEX_ORDER.Add(i);
                BET_CHIP_share.Add(ANDAR_AllBox_LIST[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
        {
            if (BAHAR_AllBox_LIST[i].Txt_MyBet.text != "")
            {
                BaharBox.AddField(BAHAR_AllBox_LIST[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(BAHAR_AllBox_LIST[i].Txt_MyBet.text));
                BAHAR_AllBox_LIST[i].My_Last_BetValue = BAHAR_AllBox_LIST[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(BAHAR_AllBox_LIST[i]);
                BET_CHIP_share_INDEX_ORDER.Add(i);
                BET_CHIP_share.Add(BAHAR_AllBox_LIST[i].Txt_MyBet.text);
            }
        }

        if ((MainBox.ToString() != "null") || (AndarBox.ToString() != "null") || (BaharBox.ToString() != "null"))
        {
            if (MainBox.ToString() != "null")
            {
                card_details.AddField("jodi", MainBox);
            }
            if (AndarBox.ToString() != "null")
            {
                card_details.AddField("andar", AndarBox);
            }
            if (BaharBox.ToString() != "null")
            {
                card_details.AddField("bahar", BaharBox);
            }
            obj.AddField("en", "TWO_CHANCE_PLACE_BET");
            data.AddField("_id", GS.Inst._userData.Id);
            data.AddField("advance_bet", true);
            // The slot list comes from the advance-draw panel at the moment of sending.
            data.AddField("advance_bet_times", DC_AdvanceDraw_Hendler.Inst.Time_SLOTE_JSON_READY());
            data.AddField("card_details", card_details);
            obj.AddField("data", data);

            obj.AddField("AC", CHECK_AC());
            if (card_details.ToString() != "null")
            {
                SocketHandler.Inst.SendData(obj);
            }
            PlayerPrefs.SetString("lastChipsSTW_data", BET_CHIP_share_INDEX_ORDER.ToString());
            PlayerPrefs.SetString("lastBetSTW_data", BET_CHIP_share.ToString());
            PlayerPrefs.SetString("lastWiningSTW_Number", Win_Number);
            if (GS.Inst.Print_V)
            {
                CLEAR_FOR_NEW_ROUND();
                TxtPlayChips.text = "0";
            }
            else
            {
                BetPlaced = true;
                DISABLE_BUTTON_AFTER_10SEC(false);
            }
            BTN_REPET.interactable = GS.Inst.Print_V;
            Play_Plus = false;
        }
    }

    /// <summary>
    /// Clears only the main grid, unlike CLICK_CLEAR and CLEAR_FOR_NEW_ROUND, which clear all three
    /// lists.
    /// </summary>
    private void Clear_Old_Bet_List()
    {
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            AllBox_LIST[i].IM_CLEAR();
        }
    }

    /// <summary>
    /// Returns the auto toggle and, as a side effect, plays the click sound.
    /// </summary>
    bool CHECK_AC()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        return Toggle_AC.isOn;
    }



    /// <summary>
    /// Rebuilds the screen from the server state when joining or rejoining. The fields used here,
    /// all but win_card, must be present: a missing field throws before the board is drawn.
    /// </summary>
    public void JOIN_OLD_GAME(JSONObject data)
    {
        // The loader is stopped first, so it is already gone even if a later field read throws.
        PreeLoader.Inst.Stop_Loader();
        // Each string field is read through ToString and then trimmed with the configured
        // characters before it is compared or parsed.
        string GameState = data.GetField("game_state").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        GameID = data.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        // The server's win_card is the current result; the number saved locally stands in only
        // when the reply has none.
        if (data.HasField("win_card"))
        {
            Win_Number = data.GetField("win_card").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        }
        else
        {
            Win_Number = PlayerPrefs.GetString("lastWiningSTW_Number");
        }
        
        // Invariant culture makes "." the decimal separator regardless of device locale.
        GS.Inst._userData.TotalChips = double.Parse(data.GetField("total_wallet").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        TotalPlay_Chips = double.Parse(data.GetField("user_total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        TotalWin_Chips = double.Parse(data.GetField("win").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);

        GameType_isBET = false;
       
        
        // The draw time is shown as the server sent it, with no parsing.
        Txt_DROW_TIME.text = data.GetField("next_deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);

        // History is drawn before the board so it reflects the same reply.
        DC_History.Inst.SET_HISTO(data);

       

        // With more than nine history entries, the tenth entry ("number|multiplier") sets both the
        // displayed number and X_Value. Example: "47|2" shows 47, sets X_Value to "2", and turns
        // the outer ring to 4 and the inner ring to 7. Otherwise Win_Number is shown, with X_Value
        // left at its current value.
        if (data.GetField("last_win_cards").Count > 9)
        {
            string[] tmpstr_arr = data.GetField("last_win_cards")[9].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|');
            string LastwiningNumber = tmpstr_arr[0];
            X_Value = tmpstr_arr[1];
            SHOW_SPINED_VALUE(LastwiningNumber);
            SET_SPIN_AT_START_inner(LastwiningNumber.Substring(1, 1));
            SET_SPIN_AT_START_Outer(LastwiningNumber.Substring(0, 1));
        }
        else
        {
            SHOW_SPINED_VALUE(Win_Number);
            SET_SPIN_AT_START_inner(Win_Number.Substring(1, 1));
            SET_SPIN_AT_START_Outer(Win_Number.Substring(0, 1));
        }
        

        // General board text is written before the state-specific timer and lock handling.
        Board_TEXT_DATA_SET();
        switch (GameState)
        {
            // Betting is open only when more than ten seconds remain. Example: timer 25 unlocks
            // input and timer 8 locks it. With a timer of 1 or less, neither the timer nor the
            // locks are touched.
            case "game_timer_start": //  game_timer_start : TIMER START]
                {
                    GameMainTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    if (GameMainTimer > 1)
                    {
                        TxtPlayChips.text = "0";
                        if (GameMainTimer <= 10)
                        {
                            DISABLE_BUTTON_AFTER_10SEC(false);
                        }
                        else
                        {
                            DISABLE_BUTTON_AFTER_10SEC(true);
                        }
                        TimerHendler.StartTimerAnim(GameMainTimer, 900, true);
                        BTN_REPET.interactable = false;
                    }
                }
                break;
            // Input is locked for the whole spin phase. The spinners start here only when the spin
            // timer has already run out; otherwise this branch leaves them as they are.
            case "start_spin": //  start_spin : SPIN TIMER START ]
                {
                    DISABLE_BUTTON_AFTER_10SEC(false);
                    GameSpinTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                    if (GameSpinTimer <= 0)
                    {
                        Spinner_Inner.AutomaticStartSpinner(int.Parse(Win_Number.Substring(1, 1)));
                        Spinner_Outer.AutomaticStartSpinner(int.Parse(Win_Number.Substring(0,1)));
                    }

                                      
                }
                break;
        }
    }
    /// <summary>
    /// Same as Board_TEXT_DATA_SET but leaves the win label untouched.
    /// </summary>
    public void Board_DATA_SET()
    {
        TxtGameID.text = GameID;
        TxtTotalBalance.text = GS.Inst._userData.TotalChips.ToString();
        TXT_NAME.text= GS.Inst._userData.Name;
    }
    public void Board_TEXT_DATA_SET()
    {
        TxtGameID.text = GameID;
        TxtTotalBalance.text = GS.Inst._userData.TotalChips.ToString();
        TxtWinChips.text = TotalWin_Chips.ToString();
        TXT_NAME.text = GS.Inst._userData.Name;
    }


    /// <summary>
    /// Sets the absolute rotation of Spinner_Circle_1 for one digit. Any string other than "0"–"9"
    /// leaves the rotation unchanged.
    /// </summary>
    public void SET_SPIN_AT_START_Outer(string no)
    {
        switch (no)
        {
            case "0":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, -144);
                break;
            case "1":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 108);
                break;
            case "2":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 180);
                break;
            case "3":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 252);
                break;
            case "4":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 326);
                break;
            case "5":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 431);
                break;
            case "6":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 144);
                break;
            case "7":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 35);
                break;
            case "8":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 288);
                break;
            case "9":
                Spinner_Circle_1.transform.rotation = Quaternion.Euler(0, 0, 0);
                break;
        }       
    }
    /// <summary>
    /// Same digit-to-angle table as the outer ring, applied to Spinner_Circle_2.
    /// </summary>
    public void SET_SPIN_AT_START_inner(string no)
    {
        switch (no)
        {
            case "0":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, -144);
                break;
            case "1":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 108);
                break;
            case "2":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 180);
                break;
            case "3":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 252);
                break;
            case "4":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 326);
                break;
            case "5":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 431);
                break;
            case "6":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 144);
                break;
            case "7":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 35);
                break;
            case "8":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 288);
                break;
            case "9":
                Spinner_Circle_2.transform.rotation = Quaternion.Euler(0, 0, 0);
                break;
        }
    }
    /// <summary>
    /// Opens a betting round. The countdown is stopped and the congrats panel closed before the
    /// timer starts. The board is then cleared and unlocked, and the new game id replaces the old
    /// one.
    /// </summary>
    internal void START_MAIN_TIMER(JSONObject data)
    {
        DC_SoundManager.Inst.PlaySFX_SPIN(3);
        STOP_ROUND_TIMER();
        DC_Congrats.Inst.CLOSE_CONGRATS();
        
        GameMainTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        TimerHendler.StartTimerAnim(0,GameMainTimer, false);
        // Clears stakes but keeps Last_BETBOX_LIST, so Repeat can still replay the previous
        // round's bet.
        CLEAR_FOR_NEW_ROUND();
        TxtPlayChips.text = "0";
        BetPlaced = false;
        DISABLE_BUTTON_AFTER_10SEC(true);
        GameID = data.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtGameID.text = "GAME ID : " + GameID;
    }

    /// <summary>
    /// Starts a countdown message such as "msg in 5". STOP_ROUND_TIMER runs first so two repeating
    /// invokes never run together.
    /// </summary>
    internal void START_NEW_ROUND(JSONObject data)
    {
        STOP_ROUND_TIMER();
        RoundStartTimer = int.Parse(data.GetField("time").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        AdminMessage = data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;
        // The first tick comes after one second and each later tick one second apart.
        InvokeRepeating("start_roundtimer", 1, 1);
    }
    /// <summary>
    /// Example from 3: it shows "in 2", then "in 1", then at 0 replaces the text with "Place your
    /// chips" in the same call and cancels itself, so "in 0" is never left on screen.
    /// </summary>
    void start_roundtimer()
    {
        RoundStartTimer--;
        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;
        if (RoundStartTimer <= 0)
        {
            TxtAdminText.text = "";
            RoundStartTimer = 0;
            AdminMessage = "";

            CancelInvoke("start_roundtimer");
            TxtAdminText.text = "Place your chips";
        }
    }

    private void STOP_ROUND_TIMER()
    {
        TxtAdminText.text = "";
        RoundStartTimer = 0;
        AdminMessage = "";

        CancelInvoke("start_roundtimer");
    }

    /// <summary>
    /// Hides the previous result, then reads the new result and multiplier. Each spinner receives
    /// one digit. SHOW_SPINED_VALUE is not called here.
    /// </summary>
    internal void START_SPIN(JSONObject data)
    {
        ClOSE_SPINED_VALUE();
        DC_SoundManager.Inst.PlaySFX_SPIN(1);
        GameSpinTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        Win_Number = data.GetField("win_card").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        X_Value = data.GetField("reward").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        Spinner_Inner.AutomaticStartSpinner(int.Parse(Win_Number.Substring(1, 1)));
        Spinner_Outer.AutomaticStartSpinner(int.Parse(Win_Number.Substring(0, 1)));
        
    }

   /// <summary>
   /// Shows the number in the centre and scales the result box up over half a second. The box is
   /// looked up by name with GameObject.Find on every call, so it must be active and named
   /// "WinValueBox".
   /// </summary>
   public void SHOW_SPINED_VALUE(string no)
    {   

        Txt_CenterSpin_Number.text = no;

        iTween.ScaleTo(GameObject.Find("WinValueBox").gameObject, iTween.Hash("x", 1f, "y", 1f, "z", 1, "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));

        if (int.Parse(X_Value) != 0)
        {
            // The sprite path is "XValues/" plus the raw X_Value text, loaded from a Resources
            // folder.
            SpinX_Value_OBJ.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("XValues/" + X_Value);
            GS.Inst.iTwin_Open(SpinX_Value_OBJ);
        }
        else
        {
            GS.Inst.iTwin_Close(SpinX_Value_OBJ, 0.1f);
        }

        
    }
    /// <summary>
    /// Scales the result box to zero over half a second with the same easing used to open it.
    /// </summary>
    public void ClOSE_SPINED_VALUE()
    {
        iTween.ScaleTo(GameObject.Find("WinValueBox").gameObject, iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
    }
    /// <summary>
    /// The balance is read back from the displayed text. Float parsing here uses the device
    /// culture, unlike the invariant parsing in JOIN_OLD_GAME. Every box in all three lists applies
    /// its own doubling.
    /// </summary>
    public void CLICK_DOUBLE()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        if ((float.Parse(TxtTotalBalance.text) > 0) && (float.Parse(TxtTotalBalance.text) >= Selected_Bet_Amount))
        {
            for (int i = 0; i < AllBox_LIST.Count; i++)
            {
                AllBox_LIST[i].IM_DOUBLE();
            }
            for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
            {
                ANDAR_AllBox_LIST[i].IM_DOUBLE();
            }
            for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
            {
                BAHAR_AllBox_LIST[i].IM_DOUBLE();
            }
        }
    }

    public void CLICK_TRIPLE()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        if ((float.Parse(TxtTotalBalance.text) > 0) && (float.Parse(TxtTotalBalance.text) >= Selected_Bet_Amount))
        {
            for (int i = 0; i < AllBox_LIST.Count; i++)
            {
                AllBox_LIST[i].IM_TRIPLE();
            }
            for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
            {
                ANDAR_AllBox_LIST[i].IM_TRIPLE();
            }
            for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
            {
                BAHAR_AllBox_LIST[i].IM_TRIPLE();
            }
        }
    }



    /// <summary>
    /// Empties every box, zeroes the play label, re-enables Repeat, refreshes board text and leaves
    /// F mode.
    /// </summary>
    public void CLICK_CLEAR()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        TxtPlayChips.text = "0";
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            AllBox_LIST[i].IM_CLEAR();
        }
        for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
        {
            ANDAR_AllBox_LIST[i].IM_CLEAR();
        }
        for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
        {
            BAHAR_AllBox_LIST[i].IM_CLEAR();
        }

        BTN_REPET.interactable = true;
        Board_TEXT_DATA_SET();
        IMG_F1.sprite = SP_F_Gray;
        IMG_F2.sprite = SP_F_Gray;
        Selected_F_Func = "";
    }

    /// <summary>
    /// Empties every box but, unlike CLICK_CLEAR, leaves the labels, F mode and Repeat as they are;
    /// callers set the play label themselves.
    /// </summary>
    private void CLEAR_FOR_NEW_ROUND()
    {
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            AllBox_LIST[i].IM_CLEAR();
        }
        for (int i = 0; i < ANDAR_AllBox_LIST.Count; i++)
        {
            ANDAR_AllBox_LIST[i].IM_CLEAR();
        }
        for (int i = 0; i < BAHAR_AllBox_LIST.Count; i++)
        {
            BAHAR_AllBox_LIST[i].IM_CLEAR();
        }
    }

    /// <summary>
    /// Replays the boxes from the last send. The PlayerPrefs copies are not read here, so Repeat
    /// has nothing to replay until a send has happened in this session.
    /// </summary>
    public void CLICK_REPET()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        if (float.Parse(TxtTotalBalance.text) > 0 && float.Parse(TxtTotalBalance.text) >= Last_Bet_Amount)
        {
            TxtPlayChips.text = "0";
            for (int i = 0; i < Last_BETBOX_LIST.Count; i++)
            {
                Last_BETBOX_LIST[i].REPET_LAST_BET();
            }
            // Turned off after one replay so it cannot be stacked on itself.
            BTN_REPET.interactable = false;
        }
        else
        {
            CommenMSG.Inst.MSG("PLACE BET ERROR", "Insufficient wallet balance.!");
        }
    }

    internal void WINNING_SCREEN(JSONObject data)
    {
        Txt_DROW_TIME.text = data.GetField("next_deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        BetPlaced = false;
        // Saved so a later rejoin without a server win_card still shows this result.
        PlayerPrefs.SetString("lastWiningSTW_Number", Win_Number);
        DC_History.Inst.SET_HISTO(data);
        
    }

    /// <summary>
    /// Shows the won amount and schedules the label reset. Each call schedules its own reset, so
    /// two wins within 20 seconds give two resets.
    /// </summary>
    internal void CONGO_WINNING(JSONObject data)
    {
        DC_SoundManager.Inst.PlaySFX(2);
        TotalWin_Chips = double.Parse(data.GetField("win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        DC_Congrats.Inst.OPEN_CONGRATS(TotalWin_Chips.ToString());
        TxtWinChips.text = TotalWin_Chips.ToString();
        PlayerPrefs.SetString("lastWiningSTW_Number", Win_Number);
        Invoke("Clear_Win", 20f);
    }
    public void Clear_Win()
    {
        TxtWinChips.text = "0";
    }

   

    /// <summary>
    /// The bet system is cleared and the loader shown before the close request is sent.
    /// </summary>
    public void CLOSE_GAME()
    {
        DC_SoundManager.Inst.PlaySFX(0);
        DC_EventSystem.Inst.BET_SYSTEM_CLEAR();
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TWO_CHANCE_CLOSE_GAME());
        
    }

    /// <summary>
    /// Acts as a toggle with one active mode: any press while a mode is set clears it rather than
    /// switching. Example: F1 then F2 leaves both grey and no mode set. Choosing any mode other
    /// than F1 also calls FP_BOX_HENDLER with an empty group.
    /// </summary>
    public void BTN_F_Function(string FName)
    {
        if (Selected_F_Func.Equals(""))
        {
            Selected_F_Func = FName;
            if (FName.Equals("F1"))
            {
                IMG_F1.sprite = SP_F_Green;
                IMG_F2.sprite = SP_F_Gray;
            }
            else
            {
                IMG_F2.sprite = SP_F_Green;
                IMG_F1.sprite = SP_F_Gray;
                DC_FP_Group.Inst.FP_BOX_HENDLER("");
            }
        }
        else
        {
            Selected_F_Func = "";
            IMG_F1.sprite = SP_F_Gray;
            IMG_F2.sprite = SP_F_Gray;
        }
    }
}
