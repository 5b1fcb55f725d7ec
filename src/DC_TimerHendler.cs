/*
 * Runs a round countdown: a one-second repeating tick lowers an mm:ss counter while Update grows a
 * fill image, playing a sound once when it fills. StartTimerAnim begins a run after clearing old
 * state via reset_turn_timer. The fill passing its end value resets everything, tick included.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class DC_TimerHendler : MonoBehaviour
{
    /// <summary>
    /// Set in Start, so it is null for callers that run before this component's first frame.
    /// </summary>
    public static DC_TimerHendler Inst;

    public bool Timer_flag = false;
    public float Current_Ammount = 0;
    public float End_Ammount = 0;
    public float TimerCountEndAmount = 0;

    [SerializeField] private Text TXT_Timer_Counter;

    [SerializeField] private Image FillerIMG;

    internal bool check = false;
    // Start is called before the first frame update
    void Start()
    {
        Inst = this;
    }


    internal void StartTimerAnim(float startTimer, float endTimer,bool rejoin)
    {
        reset_turn_timer();
        if (rejoin)
        {
            // On rejoin, startTimer counts as seconds left, so 20 left of 30 gives 10 elapsed and
            // a counter of 20.
            Current_Ammount = endTimer - startTimer;
            TimerCountEndAmount = startTimer;
            FillerIMG.fillAmount = startTimer / endTimer;
        }
        else
        {
            TimerCountEndAmount = endTimer;
            Current_Ammount = startTimer;
        }
        End_Ammount = endTimer;
        Timer_flag = true;
        check = false;

        int minutes = Mathf.FloorToInt(TimerCountEndAmount / 60);
        int seconds = Mathf.FloorToInt(TimerCountEndAmount % 60);

        TXT_Timer_Counter.text = string.Format("{0:00}:{1:00}", minutes, seconds);
        // The first tick fires one second later, so the text set just above shows until then.
        InvokeRepeating(nameof(Time_Count), 1f, 1f);
    }

    public float speed = 1f;
    void Update()
    {
        if (Timer_flag)
        {
            // The fill grows by speed per second; once Current_Ammount passes End_Ammount, the
            // timer is cleared.
            if (Current_Ammount <= End_Ammount)
            {
                Current_Ammount = Current_Ammount + speed * Time.deltaTime;
                FillerIMG.fillAmount = Current_Ammount / End_Ammount;
                if (FillerIMG.fillAmount >= 1 && !check)
                {
                    check = true;
                    DC_SoundManager.Inst.PlaySFX_SPIN(4);
                }              
            }
            else
            {
                reset_turn_timer();
            }
        }
    }


    void Time_Count()
    {
        if (TimerCountEndAmount > 0)
        {
            TimerCountEndAmount--;

            int minutes = Mathf.FloorToInt(TimerCountEndAmount / 60);
            int seconds = Mathf.FloorToInt(TimerCountEndAmount % 60);

            TXT_Timer_Counter.text = string.Format("{0:00}:{1:00}", minutes, seconds);

            if(TimerCountEndAmount <= 10)
            {
                DC_GameManager.Inst.DISABLE_BUTTON_AFTER_10SEC(false);
            }

            // The exact match on 11 sends the automatic bet at most once, one tick before buttons
            // are disabled at 10.
            if (TimerCountEndAmount == 11 && !DC_GameManager.Inst.BetPlaced && GS.Inst.Last_10Sec_Bet)
            {
                DC_GameManager.Inst.BET_SEND();
            }
        }
        else
        {
            // The countdown stops itself at zero, while Update keeps growing the fill on its own.
            TXT_Timer_Counter.text = "0";
            CancelInvoke(nameof(Time_Count));
        }
    }

    public void reset_turn_timer()
    {
        CancelInvoke(nameof(Time_Count));
        TXT_Timer_Counter.text = "0";
        Timer_flag = false;
        check = false;
        FillerIMG.fillAmount = 0f;
        Current_Ammount = 0f;
        TimerCountEndAmount = 0f;
        End_Ammount = 0f;
    }
}
