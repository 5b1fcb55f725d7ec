/*
 * Runs one client table of a three-digit number betting round. It binds the board's buttons, turns
 * mouse clicks on numbered boxes into placing or removing chips, and sends bets, ticket claims and
 * close requests to the server through SocketHandler. Server events come in through JOIN_OLD_GAME
 * on a rejoin, START_MAIN_TIMER and REMAIN_START_MAIN_TIMER for the betting timer, START_NEW_ROUND
 * for the countdown text, START_SPIN for the draw, and WINNING_SCREEN and CONGO_WINNING for
 * results. DISABLE_BUTTON_AFTER_10SEC opens or locks board clicks and the action buttons together.
 * The boxes of the last sent bet are kept in Last_BETBOX_LIST and mirrored in PlayerPrefs, so
 * Repeat and a rejoin can replay them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Matka_Manager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other components can reach this manager from their own Start onward. Only
    /// the last instance to wake is kept.
    /// </summary>
    public static Matka_Manager Inst;

    //=============GAME VARIABLES=================///
    public int Selected_Bet_Amount;


    /// <summary>
    /// Seconds left in the betting phase, as last sent by the server. It is refreshed on each timer
    /// event and is not counted down here.
    /// </summary>
    internal int GameMainTimer;
    /// <summary>
    /// Seconds value from the spin event. JOIN_OLD_GAME starts the spin at once only when this is
    /// zero or less.
    /// </summary>
    internal int GameSpinTimer;
    /// <summary>
    /// Countdown for the between-rounds message. start_roundtimer lowers it once per second.
    /// </summary>
    internal int RoundStartTimer;
    public double MyTotal_Balance;

    public string GameID = "";
    /// <summary>
    /// Message text from the new-round event, shown again with the remaining seconds on every tick.
    /// </summary>
    private string AdminMessage = "";



    public Text TxtSpined_Value;
    public Text TxtAdminText;

    public Text Txt_UserName;

    /// <summary>
    /// Must hold at least three spinners, because START_SPIN gives one digit of the win card to
    /// each of entries 0, 1 and 2 in order.
    /// </summary>
    public List<Matka_Spinner> All_Spinner;
    [SerializeField] private Matka_Timer TimerHendler;
    /// <summary>
    /// Every clickable box. The four group lists below must be subsets of it, because BET_SEND
    /// saves each bet box by its index here and a rejoin looks the box up by that index.
    /// List.IndexOf gives -1 for a box that is not found.
    /// </summary>
    [SerializeField] private List<Matka_Number> AllBox_LIST;
    [SerializeField] private List<Matka_Number> AllBox_Akda;
    [SerializeField] private List<Matka_Number> AllBox_Triple;
    [SerializeField] private List<Matka_Number> AllBox_Double;
    [SerializeField] private List<Matka_Number> AllBox_Single;

    /// <summary>
    /// Boxes of the last sent or restored bet, each carrying its My_Last_BetValue. CLICK_REPET
    /// replays them.
    /// </summary>
    [SerializeField] private List<Matka_Number> Last_BETBOX_LIST;

    /// <summary>
    /// Gate for board clicks in Update. It is true only while DISABLE_BUTTON_AFTER_10SEC has opened
    /// betting, and Start also sets it.
    /// </summary>
    public bool CLICK_ACTION;

    [SerializeField] private Toggle Toggle_AC;

    [SerializeField] public Text TxtGameID;
    [SerializeField] public Text TxtTotalBalance;
    [SerializeField] public Text TxtWinChips;
    [SerializeField] public Text TxtPlayChips;

    [SerializeField] public Text Txt_DROW_TIME;

    [SerializeField] public InputField InputTicket_Text;

    public double TotalWin_Chips;
    public double TotalPlay_Chips;

    /// <summary>
    /// Result string from the server. Its first three characters must be digits, since
    /// SET_SPIN_AT_START and START_SPIN parse each one with int.Parse.
    /// </summary>
    internal string WinCard;

    [SerializeField] GameObject Spinner_Circle1;
    [SerializeField] GameObject Spinner_Circle2;
    [SerializeField] GameObject Spinner_Circle3;

    public Button BTN_CLEAR_BTN;

    public Button BTN_REPET_BTN;
    public Button BTN_DOUBLE_BTN;
    public Button BTN_BET_BTN;

    void Awake()
    {
        Inst = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Resets round state to defaults. JOIN_OLD_GAME overwrites these values from the server
        // payload on a rejoin.
        MyTotal_Balance = 200;
        CLICK_ACTION = false;
        Play_Plus = true;
        BetPlaced = false;

        RoundStartTimer = 0;
        GameMainTimer = 0;
        GameSpinTimer = 0;
        WinCard = "";
        GameID = "";
        Take = false;

        Txt_UserName.text = GS.Inst._userData.Name;

        // The bet button is hidden by scaling it to zero rather than disabling it, so
        // DISABLE_BUTTON_AFTER_10SEC can still toggle its interactable state.
        if(GS.Inst.Print_V)
        {
            BTN_BET_BTN.gameObject.transform.localScale = Vector3.one;
        }
        else
        {
            BTN_BET_BTN.gameObject.transform.localScale = Vector3.zero;
        }

        // Listeners are bound by scene object name. Each named object must exist and be active
        // when Start runs, or Find returns null.
        GameObject.Find("BTN_Double").GetComponent<Button>().onClick.AddListener(BTN_DOUBLE);
        GameObject.Find("BTN_Bet").GetComponent<Button>().onClick.AddListener(BTN_BET);
        GameObject.Find("BTN_REBet").GetComponent<Button>().onClick.AddListener(CLICK_REPET);
        GameObject.Find("BTN_CLEAR").GetComponent<Button>().onClick.AddListener(BTN_CLEAR);

        GameObject.Find("BTN_Close").GetComponent<Button>().onClick.AddListener(BTN_CLOSE);

        // Clicks open before any server data arrives. A later rejoin or timer event then sets the
        // real lock state.
        CLICK_ACTION = true;
        SocketHandler.Inst.SendData(SocketEventManager.Inst.MATKA_GAME_INFO());

        // Sends the auto toggle's current state to the server once at startup.
        AC(Toggle_AC.isOn);
    }

    // Update is called once per frame
    void Update()
    {

        // Clicks are read only while betting is open and the Matka_GameInfo panel has an x scale
        // of zero or less.
        if(CLICK_ACTION && Matka_GameInfo.Inst.transform.localScale.x<=0)
        {
            

            // First left press places one chip at once and starts the hold clock. held goes false,
            // so this branch waits for a release before it fires again.
            if (Input.GetMouseButtonDown(0) && held)
            {
                startTime = Time.time;
                timer = startTime;

                held = false;
                Vector2 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                // A zero-direction 2D raycast returns the collider under the point.
                // GetComponent<Matka_Number> is used without a check, so every collider the ray
                // can reach must carry that component.
                RaycastHit2D hit = Physics2D.Raycast(v, Vector2.zero);
                if (hit.collider != null)
                {
                    Matka_SoundManager.Inst.PlaySFX(0);
                    hit.collider.gameObject.GetComponent<Matka_Number>().ON_CLICK_LEFT_MOUSE_BUTTON();

                    // Any new chip turns Repeat off. It comes back only when right clicks leave
                    // every box empty, or when the board is cleared.
                    if (BTN_REPET_BTN.interactable)
                    {
                        BTN_REPET_BTN.interactable = false;
                    }

                }



            }
            // A right press counts once until the right button is released.
            if (Input.GetMouseButtonDown(1) && held1)
            {
                startTime = Time.time;
                timer = startTime;

                held1 = false;
                // Box_Blank starts true, and any box with bet text makes it false. Repeat is
                // therefore enabled only when the removal leaves the whole board empty.
                Box_Blank = true;
                Vector2 v1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                RaycastHit2D hit1 = Physics2D.Raycast(v1, Vector2.zero);
                if (hit1.collider != null)
                {
                    Matka_SoundManager.Inst.PlaySFX(0);
                    hit1.collider.gameObject.GetComponent<Matka_Number>().ON_CLICK_RIGHT_MOUSE_BUTTON();

                    for(int i = 0; i < AllBox_LIST.Count; i++)
                    {
                        if(AllBox_LIST[i].Txt_MyBet.text!="")
                        {
                            Box_Blank = false;
                        }
                    }

                    if(Box_Blank)
                    {
                        BTN_REPET_BTN.interactable = true;
                    }
                    else
                    {
                        BTN_REPET_BTN.interactable = false;
                    }

                }



            }

            // Holding left repeats the click. Once timer passes startTime plus holdTime, a chip is
            // added on every frame the button stays down. Example: a press at 10.0 s with holdTime
            // 0.4 fires one click per frame from the first frame where timer exceeds 10.4. timer
            // and startTime are shared with the right button, so holding both buttons adds
            // deltaTime twice per frame.
            if (Input.GetKey(KeyCode.Mouse0) && !held)
            {
                timer += Time.deltaTime;
                if (timer > startTime + holdTime)
                {
                    Vector2 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    RaycastHit2D hit = Physics2D.Raycast(v, Vector2.zero);
                    if (hit.collider != null)
                    {
                        Matka_SoundManager.Inst.PlaySFX(0);
                        hit.collider.gameObject.GetComponent<Matka_Number>().ON_CLICK_LEFT_MOUSE_BUTTON();
                        

                        if (BTN_REPET_BTN.interactable)
                        {
                            BTN_REPET_BTN.interactable = false;
                        }
                    }
                }
            }

            // Same frame-by-frame repeat for the right button. The board is rescanned after each
            // removal to decide whether Repeat is available.
            if (Input.GetKey(KeyCode.Mouse1) && !held1)
            {
                timer += Time.deltaTime;
                if (timer > startTime + holdTime)
                {
                    Box_Blank = true;
                    Vector2 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    RaycastHit2D hit = Physics2D.Raycast(v, Vector2.zero);
                    if (hit.collider != null)
                    {
                        Matka_SoundManager.Inst.PlaySFX(0);
                        hit.collider.gameObject.GetComponent<Matka_Number>().ON_CLICK_RIGHT_MOUSE_BUTTON();

                        for (int i = 0; i < AllBox_LIST.Count; i++)
                        {
                            if (AllBox_LIST[i].Txt_MyBet.text != "")
                            {
                                Box_Blank = false;
                            }
                        }

                        if (Box_Blank)
                        {
                            BTN_REPET_BTN.interactable = true;
                        }
                        else
                        {
                            BTN_REPET_BTN.interactable = false;
                        }
                    }
                }
            }




            // A release re-arms the single-press branch for that button.
            if (Input.GetMouseButtonUp(0))
            {
                held = true;
            }
            if (Input.GetMouseButtonUp(1))
            {
                held1 = true;
            }






        }

    }



    //======JOIN_OLD_GAME====///

    public void JOIN_OLD_GAME(JSONObject data)
    {

        // Hides the preloader, then rebuilds the whole table from the rejoin payload. Each field
        // is read as text and trimmed with Casino_Config's trim characters. total_wallet,
        // user_total_bet_amount and win are parsed with the invariant culture, so they need '.' as
        // the decimal point.
        PreeLoader.Inst.Stop_Loader();

        string GAME_STATE = data.GetField("game_state").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        GameID = data.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        GS.Inst._userData.TotalChips = double.Parse(data.GetField("total_wallet").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        TotalPlay_Chips = double.Parse(data.GetField("user_total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        TotalWin_Chips = double.Parse(data.GetField("win").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);


        Txt_DROW_TIME.text = data.GetField("next_deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);

        // When chips are already on the table, BetPlaced is set only when Print_V is off. That
        // flag relocks the board at the end of this method.
        if (TotalPlay_Chips > 0)
        {
            if (!GS.Inst.Print_V)
            {
                BetPlaced = true;
                TxtPlayChips.text = TotalPlay_Chips.ToString();
            }
            else
            {
                TxtPlayChips.text = TotalPlay_Chips.ToString();
            }
            
        }


        // Must run after the totals above are read, because it copies the wallet and win totals
        // into the header texts.
        Board_TEXT_DATA_SET();





        WinCard = data.GetField("win_card").ToString().Trim(Casino_Config.Inst.trim_char_arry);




        // Sets the three wheels to the previous result without animation and shows its value. This
        // happens before the state switch may start a new spin.
        SET_SPIN_AT_START();
        SHOW_SPINED_VALUE();


        Matka_History.Inst.SET_HISTO(data);
        // Only the two listed states change timers or locks. Any other state leaves the board as
        // it was.
        switch (GAME_STATE)
        {
            case "game_timer_start":
                GameMainTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                // A timer of 1 or less is ignored. Above 10 seconds betting opens; at 10 or below
                // it stays locked. Example: a timer of 8 locks the board, and a timer of 25 opens
                // it.
                if (GameMainTimer > 1)
                {

                    if (!BetPlaced)
                    {

                        TxtPlayChips.text = "0";
                        TxtAdminText.text = "Place your chips";

                    }
                    else
                    {
                        TxtAdminText.text = "Timer Strarted";

                    }

                    if (GameMainTimer <= 10)
                    {
                        DISABLE_BUTTON_AFTER_10SEC(false);
                    }
                    else
                    {
                        DISABLE_BUTTON_AFTER_10SEC(true);
                    }


                    TimerHendler.StartTimerAnim(GameMainTimer, 588, true);



                    // DISABLE_BUTTON_AFTER_10SEC(true) has just turned Repeat on; this overrides
                    // it. Restoring saved bets below may turn it on again.
                    BTN_REPET_BTN.interactable = false;



                }



                break;
            case "start_spin":
                DISABLE_BUTTON_AFTER_10SEC(false);
                GameSpinTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
                // The spin plays at once only when the spin timer has already run out.
                if (GameSpinTimer <= 0)
                {
                    START_SPIN(data);
                }
                break;
        }


        // Rebuilds the sent bet from PlayerPrefs. BET_SEND writes two parallel JSON arrays there:
        // box indexes into AllBox_LIST and bet texts. Example: indexes 3 and 12 with bets 10 and 5
        // put 10 on box 3 and 5 on box 12. The bet key is read without its own check and relies on
        // both keys being written together.
        if (TotalPlay_Chips > 0)
        {
            if (!GS.Inst.Print_V)
            {
                if (PlayerPrefs.HasKey("lastChipsMTK_data"))
                {
                    JSONObject savedBoxes = new JSONObject(PlayerPrefs.GetString("lastChipsMTK_data"));
                    JSONObject savedBets = new JSONObject(PlayerPrefs.GetString("lastBetMTK_data"));


                    for (int i = 0; i < savedBoxes.Count; i++)
                    {
                        // Entry i is read back by position right after Add, so this relies on
                        // Last_BETBOX_LIST being empty when the loop starts.
                        Last_BETBOX_LIST.Add(AllBox_LIST[int.Parse(savedBoxes[i].ToString())]);
                        Last_BETBOX_LIST[i].My_Last_BetValue = savedBets[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    }

                    // Play text is zeroed before replaying, as in CLICK_REPET.
                    TxtPlayChips.text = "0";
                    for (int z = 0; z < Last_BETBOX_LIST.Count; z++)
                    {
                        Last_BETBOX_LIST[z].REPET_LAST_BET();
                    }
                    // Locks the board first, then turns Repeat back on, because the lock switched
                    // it off.
                    DISABLE_BUTTON_AFTER_10SEC(false);

                    BTN_REPET_BTN.interactable = true;

                }
            }
            
        }

        // Runs after the state switch, which may have reopened the board for a long timer. A bet
        // that is already placed keeps the board locked.
        if (BetPlaced)
        {
            if (!GS.Inst.Print_V)
            {
                DISABLE_BUTTON_AFTER_10SEC(false);
            }
        }





    }



    //===Board DataSet=////
    public void Board_DATA_SET()
    {
        // Header refresh without the win total.
        TxtGameID.text = "ID:" + GameID;
        TxtTotalBalance.text = GS.Inst._userData.TotalChips.ToString();

    }



    public void Board_TEXT_DATA_SET()
    {
        // Also writes the win total. The balance comes from the stored wallet, so this replaces
        // any local deductions that Repeat or Double showed.
        TxtGameID.text = "ID:" + GameID;
        TxtTotalBalance.text = GS.Inst._userData.TotalChips.ToString();
        TxtWinChips.text = TotalWin_Chips.ToString();

    }


    //===Spin Data SET=///

    ////--SPIN SET--///
    public void SET_SPIN_AT_START()
    {
        // Each of the first three characters of WinCard sets one wheel. A non-digit character
        // makes int.Parse throw.
        int s1 = int.Parse(WinCard.Substring(0, 1));
        int s2 = int.Parse(WinCard.Substring(1, 1));
        int s3 = int.Parse(WinCard.Substring(2, 1));

        Debug.Log(s1);
        Debug.Log(s2);
        Debug.Log(s3);

        // Digit d maps to d × 36 degrees, with 5 to 9 written as the same angle minus 360.
        // Example: 7 gives 252, written as -108; 5 gives 180, written as -180.
        switch (s1)
        {
            case 0:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, 0);
                break;
            case 1:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, 36);
                break;
            case 2:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, 72);
                break;
            case 3:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, 108);
                break;
            case 4:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, 144);
                break;
            case 5:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, -180);
                break;
            case 6:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, -144);
                break;
            case 7:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, -108);
                break;
            case 8:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, -72);
                break;
            case 9:
                Spinner_Circle1.transform.rotation = Quaternion.Euler(0, 0, -36);
                break;


        }




        // Same angle table for the second wheel.
        switch (s2)
        {
            case 0:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, 0);
                break;
            case 1:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, 36);
                break;
            case 2:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, 72);
                break;
            case 3:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, 108);
                break;
            case 4:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, 144);
                break;
            case 5:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, -180);
                break;
            case 6:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, -144);
                break;
            case 7:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, -108);
                break;
            case 8:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, -72);
                break;
            case 9:
                Spinner_Circle2.transform.rotation = Quaternion.Euler(0, 0, -36);
                break;


        }




        // Same angle table for the third wheel.
        switch (s3)
        {
            case 0:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, 0);
                break;
            case 1:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, 36);
                break;
            case 2:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, 72);
                break;
            case 3:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, 108);
                break;
            case 4:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, 144);
                break;
            case 5:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, -180);
                break;
            case 6:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, -144);
                break;
            case 7:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, -108);
                break;
            case 8:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, -72);
                break;
            case 9:
                Spinner_Circle3.transform.rotation = Quaternion.Euler(0, 0, -36);
                break;


        }




    }

    ///Common function for 10 sec count///

    internal void DISABLE_BUTTON_AFTER_10SEC(bool Enable_Disable)
    {

        // true opens betting: board clicks plus the Repeat, Double and Bet buttons together. false
        // locks all four. The argument is the enabled state.
        CLICK_ACTION = Enable_Disable;
        BTN_REPET_BTN.interactable = Enable_Disable;
        BTN_DOUBLE_BTN.interactable = Enable_Disable;
        BTN_BET_BTN.interactable = Enable_Disable;


    }

    internal void START_MAIN_TIMER(JSONObject data)
    {
        // Starts a new betting round from the server. It drops any round countdown, closes the
        // result popup and restarts the timer. It then empties every box and reopens betting with
        // BetPlaced cleared.
        Matka_SoundManager.Inst.PlaySFX_SPIN(3);
        STOP_ROUND_TIMER();
        Matka_Congratulation.Inst.CLOSE_CONGRATS();
        GameMainTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        TimerHendler.StartTimerAnim(0, GameMainTimer, false);
        CLEAR_FOR_NEW_ROUND();
        TxtPlayChips.text = "0";
        BetPlaced = false;
        DISABLE_BUTTON_AFTER_10SEC(true);
    }

    internal void REMAIN_START_MAIN_TIMER(JSONObject data)
    {
        // Resyncs the timer only. Board contents and the lock state stay as they are.
        STOP_ROUND_TIMER();
        GameMainTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        TimerHendler.StartTimerAnim(0, GameMainTimer, false);
    }


    /// <summary>
    /// Clears all boxes and re-enables Repeat, so the last sent bet can be replayed on the empty
    /// board. The header refresh resets the balance text to the stored wallet.
    /// </summary>
    public void CLICK_CLEAR()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        TxtPlayChips.text = "0";
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            AllBox_LIST[i].IM_CLEAR();
        }
        BTN_REPET_BTN.interactable = true;
        Board_TEXT_DATA_SET();

    }

    /// <summary>
    /// Resets the boxes only, with no sound, totals or button changes; callers handle those.
    /// </summary>
    public void CLEAR_FOR_NEW_ROUND()
    {
        for (int i = 0; i < AllBox_LIST.Count; i++)
        {
            AllBox_LIST[i].IM_CLEAR();
        }
    }

    //----NEW ROUND START----///
    internal void START_NEW_ROUND(JSONObject data)
    {
        // Cancels any earlier countdown first, so two repeating invokes never run at once.
        STOP_ROUND_TIMER();
        RoundStartTimer = int.Parse(data.GetField("time").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        AdminMessage = data.GetField("msg").ToString().Trim(Casino_Config.Inst.trim_char_arry);


        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;

        // The first tick comes after 1 second, then one every second. Example: a time of 3 shows
        // "msg in 3", then "in 2", then "in 1", and on the third tick the text becomes "Place your
        // chips".
        base.InvokeRepeating("start_roundtimer", 1, 1);



    }

    void start_roundtimer()
    {
        RoundStartTimer--;
        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;


        // At zero the invoke is cancelled, and the prompt replaces the countdown text.
        if (RoundStartTimer <= 0)
        {

            TxtAdminText.text = "";
            RoundStartTimer = 0;
            AdminMessage = "";
            CancelInvoke("start_roundtimer");

            TxtAdminText.text = "Place your chips";

        }
    }


    /// <summary>
    /// Blanks the message and stops the countdown. Each timer or round event calls it first, so a
    /// stale countdown cannot overwrite newer text.
    /// </summary>
    private void STOP_ROUND_TIMER()
    {
        TxtAdminText.text = "";
        RoundStartTimer = 0;
        AdminMessage = "";
        CancelInvoke("start_roundtimer");
    }

    //====START_SPIN====///
    internal void START_SPIN(JSONObject data)
    {

        // Hides the old result, parses the new win card and hands one digit to each spinner. The
        // shown value stays empty until SHOW_SPINED_VALUE runs again.
        ClOSE_SPINED_VALUE();
        
        Matka_SoundManager.Inst.PlaySFX_SPIN(1);
        GameSpinTimer = int.Parse(data.GetField("timer").ToString().Trim(Casino_Config.Inst.trim_char_arry));
        WinCard = data.GetField("win_card").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        int Spin1 = int.Parse(WinCard.Substring(0, 1));
        int Spin2 = int.Parse(WinCard.Substring(1, 1));
        int Spin3 = int.Parse(WinCard.Substring(2, 1));
        TxtSpined_Value.text = "";
        All_Spinner[0].SPIN_PRESS(Spin1);
        All_Spinner[1].SPIN_PRESS(Spin2);
        All_Spinner[2].SPIN_PRESS(Spin3);

    }



    //===// RESULT SHEET UPDATE //-

    public void SHOW_SPINED_VALUE()
    {
        // Removes every '-' from the win card for display, then grows the object named
        // TxtSpinValue to full scale over 0.5 s. The object is looked up by name on each call.
        TxtSpined_Value.text = WinCard.Replace("-", "");
        iTween.ScaleTo(GameObject.Find("TxtSpinValue").gameObject, iTween.Hash("x", 1f, "y", 1f, "z", 1, "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
    }

    public void ClOSE_SPINED_VALUE()
    {
        // Shrinks the same named object to zero scale over 0.5 s, which hides it.
        iTween.ScaleTo(GameObject.Find("TxtSpinValue").gameObject, iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
    }


    public void AC(bool ac)
    {
        // Sends the auto setting as read from Toggle_AC itself.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.MATKA_AUTO_ON_OFF(Toggle_AC.isOn));

    }


    public void TICKET_CLAIM()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        // Only ticket text of four or more characters is sent. This method shows the preloader and
        // does not hide it again.
        if (InputTicket_Text.text != "" && InputTicket_Text.text.Length > 3)
        {
            PreeLoader.Inst.Show();
            SocketHandler.Inst.SendData(SocketEventManager.Inst.MATKA_CLAIM_TICKET(InputTicket_Text.text));
        }
    }


    /// <summary>
    /// Builds one MATKA_PLACE_BET message from every box that holds a bet. It has en, _id,
    /// data.card_details and AC. card_details groups the bets under akda, triple, double and
    /// single, mapping each box label to an integer amount. Example: a single box labelled 7
    /// holding 10 gives card_details {"single":{"7":10}}.
    /// </summary>
    public void BET_SEND()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        JSONObject _Response = new JSONObject();
        JSONObject _Response_INNER = new JSONObject();
        JSONObject _Response_card_details = new JSONObject();

        JSONObject Bet_Value_akda = new JSONObject();
        JSONObject Bet_Value_triple = new JSONObject();
        JSONObject Bet_Value_double = new JSONObject();
        JSONObject Bet_Value_single = new JSONObject();

        JSONObject myLast_Chips = new JSONObject();
        JSONObject myLast_bet = new JSONObject();

        // The last-bet record is wiped before scanning, even when nothing ends up sent. An empty
        // board therefore also empties what Repeat will replay.
        Last_BETBOX_LIST.Clear();
        myLast_Chips.Clear();
        myLast_bet.Clear();


        // Groups are scanned in this fixed order, which is also the order of the saved index and
        // bet arrays. Bet text must be an integer, or int.Parse throws.
        for (int i = 0; i < AllBox_Akda.Count; i++)
        {
            if (AllBox_Akda[i].Txt_MyBet.text != "")
            {
                Bet_Value_akda.AddField(AllBox_Akda[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_Akda[i].Txt_MyBet.text));
                AllBox_Akda[i].My_Last_BetValue = AllBox_Akda[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_Akda[i]);
                // The index stored is the box's place in AllBox_LIST, where JOIN_OLD_GAME looks it
                // up on a rejoin.
                myLast_Chips.Add(AllBox_LIST.IndexOf(AllBox_Akda[i]));
                myLast_bet.Add(AllBox_Akda[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < AllBox_Triple.Count; i++)
        {
            if (AllBox_Triple[i].Txt_MyBet.text != "")
            {
                Bet_Value_triple.AddField(AllBox_Triple[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_Triple[i].Txt_MyBet.text));
                AllBox_Triple[i].My_Last_BetValue = AllBox_Triple[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_Triple[i]);
                myLast_Chips.Add(AllBox_LIST.IndexOf(AllBox_Triple[i]));
                myLast_bet.Add(AllBox_Triple[i].Txt_MyBet.text);
            }
        }

        for (int i = 0; i < AllBox_Double.Count; i++)
        {
            if (AllBox_Double[i].Txt_MyBet.text != "")
            {
                Bet_Value_double.AddField(AllBox_Double[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_Double[i].Txt_MyBet.text));
                AllBox_Double[i].My_Last_BetValue = AllBox_Double[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_Double[i]);
                myLast_Chips.Add(AllBox_LIST.IndexOf(AllBox_Double[i]));
                myLast_bet.Add(AllBox_Double[i].Txt_MyBet.text);
            }
        }
        for (int i = 0; i < AllBox_Single.Count; i++)
        {
            if (AllBox_Single[i].Txt_MyBet.text != "")
            {
                Bet_Value_single.AddField(AllBox_Single[i].BoxNumber_Rect.GetComponent<Text>().text, int.Parse(AllBox_Single[i].Txt_MyBet.text));
                AllBox_Single[i].My_Last_BetValue = AllBox_Single[i].Txt_MyBet.text;
                Last_BETBOX_LIST.Add(AllBox_Single[i]);
                myLast_Chips.Add(AllBox_LIST.IndexOf(AllBox_Single[i]));
                myLast_bet.Add(AllBox_Single[i].Txt_MyBet.text);
            }
                
        }

        // A group is included only when its text is not "null", which is how an unfilled group is
        // told apart. When all four groups are unfilled, nothing is sent or saved.
        if (Bet_Value_akda.ToString() != "null" || Bet_Value_triple.ToString() != "null" || Bet_Value_double.ToString() != "null" || Bet_Value_single.ToString() != "null")
        {
            if (Bet_Value_akda.ToString() != "null")
            {
                _Response_card_details.AddField("akda", Bet_Value_akda);
            }
            if (Bet_Value_triple.ToString() != "null")
            {
                _Response_card_details.AddField("triple", Bet_Value_triple);
            }
            if (Bet_Value_double.ToString() != "null")
            {
                _Response_card_details.AddField("double", Bet_Value_double);
            }
            if (Bet_Value_single.ToString() != "null")
            {
                _Response_card_details.AddField("single", Bet_Value_single);
            }


            _Response.AddField("en", "MATKA_PLACE_BET");
            _Response.AddField("_id", GS.Inst._userData.Id);
            _Response_INNER.AddField("card_details", _Response_card_details);
            _Response.AddField("data", _Response_INNER);
            // CHECK_AC also plays the click sound, so one send plays it twice.
            _Response.AddField("AC", CHECK_AC());

            if (_Response_card_details.ToString() != "null")
            {
                SocketHandler.Inst.SendData(_Response);
            }

            // Saved after the send, so JOIN_OLD_GAME can restore these boxes on a rejoin.
            PlayerPrefs.SetString("lastChipsMTK_data", myLast_Chips.ToString());
            PlayerPrefs.SetString("lastBetMTK_data", myLast_bet.ToString());

            // With Print_V on, the board is wiped straight after sending so another bet can
            // follow. Otherwise the board, Repeat too, locks for the rest of the round.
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
            // Repeat follows Print_V: it is available with Print_V on and stays off while the
            // round is locked.
            BTN_REPET_BTN.interactable = GS.Inst.Print_V;
            Play_Plus = false;
        }

        
    }

    /// <summary>
    /// Replays Last_BETBOX_LIST if the balance text covers the sum of its last values. Example:
    /// last bets of 10 and 20 with a balance text of 100 show 70 and reapply both bets. With a
    /// balance of 25, the shortfall message shows instead and nothing changes.
    /// </summary>
    public void CLICK_REPET()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        // Take blocks Repeat and Double. The checks use the on-screen balance text, not the stored
        // wallet value.
        if (!Take && float.Parse(TxtTotalBalance.text) > 0)
        {
            double Re_Amount = 0;
            for(int i = 0; i < Last_BETBOX_LIST.Count; i++)
            {
                Re_Amount += int.Parse(Last_BETBOX_LIST[i].My_Last_BetValue);
            }


            if (float.Parse(TxtTotalBalance.text) < Re_Amount)
            {
                Matka_SoundManager.Inst.PlaySFX(0);
                Matka_Congratulation.Inst.OPEN_CONGRATS("You don't have sufficient balance to Rebet");
            }
            else
            {
                TxtPlayChips.text = "0";
                // Deducts from the displayed text only. Board_TEXT_DATA_SET later restores it from
                // the wallet.
                TxtTotalBalance.text = (float.Parse(TxtTotalBalance.text) - Re_Amount).ToString();
                for (int i = 0; i < Last_BETBOX_LIST.Count; i++)
                {
                    Last_BETBOX_LIST[i].REPET_LAST_BET();
                }
                BTN_REPET_BTN.interactable = false;
                // Replayed chips are still unsent, so BetPlaced goes back to false until BET_SEND
                // runs.
                BetPlaced = false;
            }
        }

    }


    /// <summary>
    /// ///Winnig BallScreen///
    /// </summary>

    internal void WINNING_SCREEN(JSONObject data)
    {
        // The draw time always updates. The win card is saved and the history refreshed only while
        // Take is false.
        Txt_DROW_TIME.text = data.GetField("next_deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        if (!Take)
        {
            PlayerPrefs.SetString("lastWiningMTK", WinCard);
            
            Matka_History.Inst.SET_HISTO(data);
        }

    }




    internal void CONGO_WINNING(JSONObject data)
    {
        // Clears Take and shows the win amount in the popup and the header. The amount is parsed
        // with the invariant culture, and the current win card is saved.
        Matka_SoundManager.Inst.PlaySFX(2);
        Take = false;
        TotalWin_Chips = double.Parse(data.GetField("win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);
        Matka_Congratulation.Inst.OPEN_CONGRATS(TotalWin_Chips.ToString());
        TxtWinChips.text = TotalWin_Chips.ToString();

        PlayerPrefs.SetString("lastWiningMTK", WinCard);

    }

    /// <summary>
    /// Plays the click sound as a side effect, then returns the toggle state.
    /// </summary>
    private bool CHECK_AC()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        return Toggle_AC.isOn;
    }

    private void BTN_DOUBLE()
    {
        Matka_SoundManager.Inst.PlaySFX(0);
        // Doubles every filled box if the balance text covers the current total. Example: bets of
        // 10 and 5 with a balance of 100 give a balance of 85 and raise the play text by 15. Too
        // little balance shows a message and changes nothing.
        if (!Take && float.Parse(TxtTotalBalance.text) > 0)
        {
            double DoubleAmount = 0;
            for (int i = 0; i < AllBox_LIST.Count; i++)
            {
                if (AllBox_LIST[i].Txt_MyBet.text != "")
                {
                    // Each box's bet text must be an integer, or int.Parse throws.
                    DoubleAmount += int.Parse(AllBox_LIST[i].Txt_MyBet.text);
                }
            }

            if (float.Parse(TxtTotalBalance.text) < DoubleAmount)
            {
                Matka_SoundManager.Inst.PlaySFX(0);
                Matka_Congratulation.Inst.OPEN_CONGRATS("You don't have sufficient balance to Double");
            }
            else
            {
                TxtTotalBalance.text = (float.Parse(TxtTotalBalance.text) - DoubleAmount).ToString();
                TxtPlayChips.text = (float.Parse(TxtPlayChips.text) + DoubleAmount).ToString();
                for (int i = 0; i < AllBox_LIST.Count; i++)
                {
                    AllBox_LIST[i].IM_DOUBLE();
                }
            }

            
        }
    }

    private void BTN_BET()
    {
        BET_SEND();
    }

    private void BTN_CLEAR()
    {
        CLICK_CLEAR();
    }

    /// <summary>
    /// Shows the preloader, asks the server to close the game and clears the event numbers. This
    /// method does not leave the scene itself.
    /// </summary>
    private void BTN_CLOSE()
    {
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.MATKA_CLOSE_GAME());
        Matka_EventSetup.Inst.EVENT_SYSTEM_NUMBER_CLEAR();
    }

    /// <summary>
    /// Seconds a button must stay down before Update starts repeating clicks every frame.
    /// </summary>
    public float holdTime = .4f;
    /// <summary>
    /// True while the left button is up and ready for a fresh press. held1 does the same for the
    /// right button.
    /// </summary>
    bool held = true;
    bool held1 = true;
    /// <summary>
    /// Running hold clock shared by both buttons, compared against startTime plus holdTime.
    /// </summary>
    private float timer;
    Coroutine _coroutine;
    public bool Play_Plus;
    /// <summary>
    /// While true, Repeat and Double do nothing and WINNING_SCREEN skips saving. Start and
    /// CONGO_WINNING clear it.
    /// </summary>
    public bool Take;
    /// <summary>
    /// Set when a bet is sent with Print_V off, or on a rejoin with chips down. JOIN_OLD_GAME uses
    /// it to choose the prompt text and to keep the board locked.
    /// </summary>
    public bool BetPlaced;
    private float startTime;
    private float timerHold;
    private int spinTime;
    /// <summary>
    /// Scratch flag for the right-click board scan.
    /// </summary>
    private bool Box_Blank;





}
