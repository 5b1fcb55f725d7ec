using UnityEngine;

/// <summary>
/// Matka's countdown.
/// </summary>
public class Matka_Timer : MonoBehaviour
{
    public float TimerCountEndAmount;

    internal void StartTimerAnim(float startTimer, float endTimer, bool rejoin)
    {
        TimerCountEndAmount = rejoin ? startTimer : endTimer;
    }
}
