/*
 * Drives a game board from server messages. Start sends the game's info request, and JOIN_OLD_GAME
 * rebuilds the board from the join reply. START_NEW_ROUND counts down a message, START_MAIN_TIMER
 * clears the round and starts the betting countdown, and START_SPIN stops it and shows the win
 * card. WINNING_SCREEN and CONGO_WINNING then refresh history and winnings. The round message and
 * the betting countdown each run as a once-per-second InvokeRepeating that cancels itself, and the
 * betting countdown disables the four betting buttons at 10 seconds or fewer. Subclasses supply
 * the two requests and may override the countdown, result display and round clearing.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The board of a game screen that follows the server's rounds, shared by the games whose scripts
/// hold only the calls into their manager. It does for its game what DC_GameManager does for Two
/// Chance: join, round message, countdown (locked at 10 s), spin, result, history, win. Each game's
/// class keeps its own Inst and names the requests of its game.
/// </summary>
public abstract class Game_Manager : MonoBehaviour
{
    public string GameID = "";
    private string AdminMessage = "";

    public Text TxtAdminText;
    public Text TxtGameID;
    public Text TxtTotalBalance;
    public Text TxtWinChips;
    public Text TxtPlayChips;
    public Text Txt_DROW_TIME;
    public Text TXT_NAME;
    public Text TXT_Timer_Counter;
    public Text TxtWinCard;

    public Button BTN_CLEAR;
    public Button BTN_REPET;
    public Button BTN_DOUBLE;
    public Button BTN_BET;
    public Button BTN_Close;

    public Game_History History;
    public Game_Congratulation Congratulation;

    public bool CLICK_ACTION = true;
    public bool BetPlaced;
    public bool Take;
    public string Win_Card = "";
    public double TotalWin_Chips;
    public double TotalPlay_Chips;

    internal int GameMainTimer;
    internal int GameSpinTimer;
    internal int RoundStartTimer;
    internal float TimerCountEndAmount;

    /// <summary>The game's ..._GAME_INFO request, asked at start.</summary>
    protected abstract JSONObject GAME_INFO_REQUEST();
    /// <summary>The game's ..._CLOSE_GAME request; its reply loads Home.</summary>
    protected abstract JSONObject CLOSE_GAME_REQUEST();

    protected virtual void Start()
    {
        if (BTN_Close != null)
        {
            // The hook is optional, so a board without a close button still starts.
            BTN_Close.onClick.AddListener(CLOSE_GAME);
        }
        // The reply to this request is what later arrives in JOIN_OLD_GAME.
        SocketHandler.Inst.SendData(GAME_INFO_REQUEST());
    }

    protected static string Field(JSONObject data, string name)
    {
        // This trims the quotes a JSON string prints with, so "\"25\"" becomes 25 and is ready for
        // int.Parse or double.Parse.
        return data.GetField(name).ToString().Trim(Casino_Config.Inst.trim_char_arry);
    }

    internal virtual void DISABLE_BUTTON_AFTER_10SEC(bool Enable_Disable)
    {
        CLICK_ACTION = Enable_Disable;
        // Only the betting buttons are switched, so Close stays usable while bets are locked;
        // unassigned ones are skipped.
        foreach (Button button in new[] { BTN_CLEAR, BTN_REPET, BTN_DOUBLE, BTN_BET })
        {
            if (button != null)
            {
                button.interactable = Enable_Disable;
            }
        }
    }

    /// <summary>
    /// Rebuilds the board from the server state when joining: the same fields DC_GameManager reads.
    /// </summary>
    public virtual void JOIN_OLD_GAME(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
        string GameState = Field(data, "game_state");
        GameID = Field(data, "game_id");
        Win_Card = Field(data, "win_card");
        // Parsing with the invariant culture reads a dot as the decimal point on any device
        // locale, so "1500.50" gives 1500.5.
        GS.Inst._userData.TotalChips = double.Parse(Field(data, "total_wallet"), CultureInfo.InvariantCulture);
        TotalPlay_Chips = double.Parse(Field(data, "user_total_bet_amount"), CultureInfo.InvariantCulture);
        TotalWin_Chips = double.Parse(Field(data, "win"), CultureInfo.InvariantCulture);
        Txt_DROW_TIME.text = Field(data, "next_deal_time");
        if (History != null)
        {
            History.SET_HISTO(data);
        }
        SHOW_RESULT(Win_Card);
        Board_TEXT_DATA_SET();
        TxtPlayChips.text = TotalPlay_Chips.ToString();
        // For any other state, no countdown starts and the buttons keep their current state.
        switch (GameState)
        {
            case "game_timer_start":
                GameMainTimer = int.Parse(Field(data, "timer"));
                // A timer of 1 or less starts nothing. A timer of 25 leaves the buttons on and
                // counts down from 25. A timer of 8 locks the buttons at once and still counts
                // down.
                if (GameMainTimer > 1)
                {
                    DISABLE_BUTTON_AFTER_10SEC(GameMainTimer > 10);
                    START_COUNTDOWN(GameMainTimer);
                }
                break;
            case "start_spin":
                DISABLE_BUTTON_AFTER_10SEC(false);
                // The spin timer is only stored here; nothing in this class counts it down.
                GameSpinTimer = int.Parse(Field(data, "timer"));
                break;
        }
    }

    /// <summary>Shows "&lt;msg&gt; in N", counting down to "Place your chips".</summary>
    internal virtual void START_NEW_ROUND(JSONObject data)
    {
        // This stops any message countdown still running, so two repeats never tick together.
        STOP_ROUND_TIMER();
        RoundStartTimer = int.Parse(Field(data, "time"));
        AdminMessage = Field(data, "msg");
        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;
        // The first tick comes after one second. A time of 3 shows "msg in 3", then "in 2" and "in
        // 1", and finally "Place your chips".
        InvokeRepeating(nameof(start_roundtimer), 1, 1);
    }

    void start_roundtimer()
    {
        RoundStartTimer--;
        TxtAdminText.text = AdminMessage + " in " + RoundStartTimer;
        // A time of 0 or less also ends here, on the first tick.
        if (RoundStartTimer <= 0)
        {
            STOP_ROUND_TIMER();
            TxtAdminText.text = "Place your chips";
        }
    }

    private void STOP_ROUND_TIMER()
    {
        RoundStartTimer = 0;
        AdminMessage = "";
        CancelInvoke(nameof(start_roundtimer));
    }

    /// <summary>Start of the betting phase: the round is cleared and the countdown runs.</summary>
    internal virtual void START_MAIN_TIMER(JSONObject data)
    {
        STOP_ROUND_TIMER();
        if (Congratulation != null)
        {
            Congratulation.CLOSE_CONGRATS();
        }
        GameMainTimer = int.Parse(Field(data, "timer"));
        // The round is cleared before the buttons are re-enabled, so a new bet never starts on the
        // old play total.
        CLEAR_FOR_NEW_ROUND();
        BetPlaced = false;
        DISABLE_BUTTON_AFTER_10SEC(true);
        GameID = Field(data, "game_id");
        TxtGameID.text = "GAME ID : " + GameID;
        START_COUNTDOWN(GameMainTimer);
    }

    protected virtual void CLEAR_FOR_NEW_ROUND()
    {
        TxtPlayChips.text = "0";
    }

    protected virtual void START_COUNTDOWN(int seconds)
    {
        // Cancelling first means a resent timer restarts the countdown instead of adding a second,
        // faster one.
        CancelInvoke(nameof(Time_Count));
        TimerCountEndAmount = seconds;
        // The start value shows at once, because InvokeRepeating only ticks after a one-second
        // delay.
        SHOW_TIMER();
        InvokeRepeating(nameof(Time_Count), 1f, 1f);
    }

    void Time_Count()
    {
        if (TimerCountEndAmount > 0)
        {
            TimerCountEndAmount--;
            SHOW_TIMER();
            // Starting from 15, the fifth tick shows 00:10 and locks the buttons. Each later tick
            // repeats the lock.
            if (TimerCountEndAmount <= 10)
            {
                DISABLE_BUTTON_AFTER_10SEC(false);
            }
        }
        else
        {
            // The countdown stops on the tick after 00:00 is shown.
            CancelInvoke(nameof(Time_Count));
        }
    }

    void SHOW_TIMER()
    {
        // 75 seconds gives 1 minute and 15 seconds, shown as "01:15".
        int minutes = Mathf.FloorToInt(TimerCountEndAmount / 60);
        int seconds = Mathf.FloorToInt(TimerCountEndAmount % 60);
        TXT_Timer_Counter.text = string.Format("{0:00}:{1:00}", minutes, seconds);
    }

    /// <summary>The server sends the result with the spin; it shows at once.</summary>
    internal virtual void START_SPIN(JSONObject data)
    {
        DISABLE_BUTTON_AFTER_10SEC(false);
        // The countdown stops even if it has not yet reached zero, since the spin ends betting.
        CancelInvoke(nameof(Time_Count));
        Win_Card = Field(data, "win_card");
        SHOW_RESULT(Win_Card);
    }

    /// <summary>Shows a result through the game's result piece; the board's text by default.</summary>
    protected virtual void SHOW_RESULT(string winCard)
    {
        if (TxtWinCard != null)
        {
            TxtWinCard.text = winCard;
        }
    }

    internal virtual void WINNING_SCREEN(JSONObject data)
    {
        Txt_DROW_TIME.text = Field(data, "next_deal_time");
        BetPlaced = false;
        if (History != null)
        {
            History.SET_HISTO(data);
        }
    }

    internal virtual void CONGO_WINNING(JSONObject data)
    {
        // This is also the value that Board_TEXT_DATA_SET shows later.
        TotalWin_Chips = double.Parse(Field(data, "win_amount"), CultureInfo.InvariantCulture);
        Take = false;
        if (Congratulation != null)
        {
            Congratulation.OPEN_CONGRATS(TotalWin_Chips.ToString());
        }
        TxtWinChips.text = TotalWin_Chips.ToString();
    }

    public virtual void Board_DATA_SET()
    {
        TxtTotalBalance.text = GS.Inst._userData.TotalChips.ToString();
        if (TXT_NAME != null)
        {
            TXT_NAME.text = GS.Inst._userData.Name;
        }
    }

    public virtual void Board_TEXT_DATA_SET()
    {
        TxtGameID.text = GameID;
        TxtWinChips.text = TotalWin_Chips.ToString();
        Board_DATA_SET();
    }

    public void CLOSE_GAME()
    {
        PreeLoader.Inst.Show();
        // The loader stays up until the reply arrives, which blocks further clicks on the board.
        SocketHandler.Inst.SendData(CLOSE_GAME_REQUEST());
    }
}
