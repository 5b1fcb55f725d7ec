/*
 * Runs a turn timer made of two parallel clocks: Update grows a fill image from Current_Ammount
 * toward End_Ammount at speed units per second, while a once-per-second InvokeRepeating tick
 * counts TimerCountEndAmount down in a text label. StartTimerAnim clears any running timer and
 * arms both clocks. reset_turn_timer stops and zeroes both, and Update calls it once the fill
 * value passes its end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Lucky12_Coupen_TimerHendler : MonoBehaviour
{
    public static Lucky12_Coupen_TimerHendler Inst;
    public bool Timer_flag;

    public float speed = 1;
    public float Current_Ammount;
    public float End_Ammount;
    public float TimerCountEndAmount;
    internal bool check;

    [SerializeField] private Text TXT_Timer_Counter;

    [SerializeField]
    private Image FillerIMG;
    // Start is called before the first frame update
    void Start()
    {
        // Other scripts reach this timer through Inst, so it stays unset until this Start has run.
        Inst = this;
    }

    internal void StartTimerAnim(float startTimer, float endTimer, bool rejoin)
    {
        reset_turn_timer();
        if (rejoin)
        {
            // For example, startTimer 5 and endTimer 30 give Current_Ammount 25, a countdown from
            // 5 and an initial fill of 5/30.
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
            TimeSpan remaining = TimeSpan.FromSeconds(TimerCountEndAmount);
            string minutes = remaining.Minutes.ToString();
            string seconds = remaining.Seconds.ToString("00");
            // Puts a zero in front of the minutes, so 75 seconds shows as 01:15.
            TXT_Timer_Counter.text ="0" +minutes +":"+seconds;

        InvokeRepeating("Time_Count", 1, 1);


    }

    // Update is called once per frame
    void Update()
    {
        if (Timer_flag)
        {
            if (Current_Ammount <= End_Ammount)
            {
                Current_Ammount += (speed * Time.deltaTime);
                FillerIMG.fillAmount = Current_Ammount / End_Ammount;
                // check lets the sound play only once per run, and both reset_turn_timer and
                // StartTimerAnim clear it.
                if (FillerIMG.fillAmount >= 1 && check == false)
                {
                    check = true;
                    Lucky12_SoundManager_Coupen.Inst.PlaySFX_SPIN(4);
                }
            }
            else
                reset_turn_timer();
        }
    }

    private void Time_Count()
    {
        if (TimerCountEndAmount > 0)
        {
            TimerCountEndAmount--;

            TimeSpan remaining = TimeSpan.FromSeconds(TimerCountEndAmount);
            string minutes = remaining.Minutes.ToString();
            string seconds = remaining.Seconds.ToString("00");
            TXT_Timer_Counter.text ="0" +minutes +":"+seconds;
            // This call repeats on every tick from 10 down to 0, not just once.
            if (TimerCountEndAmount <= 10)
            {
                Lucky12_Coupen_Manager.Inst.DISABLE_BUTTON_AFTER_10SEC(false);
            }
        }
        else
        {
            TXT_Timer_Counter.text = "00:00";
            CancelInvoke("Time_Count");
        }
    }

    public void reset_turn_timer()
    {
        CancelInvoke("Time_Count");
        TXT_Timer_Counter.text = "00:00";
        Timer_flag = false;
        check = false;
        FillerIMG.fillAmount = 0;
        Current_Ammount = 0;
        TimerCountEndAmount = 0;
        End_Ammount = 0;
    }
}
