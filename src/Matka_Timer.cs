using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Matka's countdown, as DC_TimerHendler: mm:ss, one second a tick; at 10 s or less betting is
/// locked, and at 11 s the board's stake is sent when no bet was placed and GS.Last_10Sec_Bet is on.
/// </summary>
public class Matka_Timer : MonoBehaviour
{
    public float TimerCountEndAmount;

    [SerializeField] private Text TXT_Timer_Counter;

    internal void StartTimerAnim(float startTimer, float endTimer, bool rejoin)
    {
        CancelInvoke(nameof(Time_Count));
        // On rejoin startTimer is the seconds left; otherwise the countdown runs from endTimer.
        TimerCountEndAmount = rejoin ? startTimer : endTimer;
        SHOW_TIMER();
        InvokeRepeating(nameof(Time_Count), 1f, 1f);
    }

    void Time_Count()
    {
        if (TimerCountEndAmount > 0)
        {
            TimerCountEndAmount--;
            SHOW_TIMER();

            if (TimerCountEndAmount <= 10)
            {
                Matka_Manager.Inst.DISABLE_BUTTON_AFTER_10SEC(false);
            }

            if (TimerCountEndAmount == 11 && !Matka_Manager.Inst.BetPlaced && GS.Inst.Last_10Sec_Bet)
            {
                Matka_Manager.Inst.BET_SEND();
            }
        }
        else
        {
            TXT_Timer_Counter.text = "0";
            CancelInvoke(nameof(Time_Count));
        }
    }

    void SHOW_TIMER()
    {
        int minutes = Mathf.FloorToInt(TimerCountEndAmount / 60);
        int seconds = Mathf.FloorToInt(TimerCountEndAmount % 60);
        TXT_Timer_Counter.text = string.Format("{0:00}:{1:00}", minutes, seconds);
    }
}
