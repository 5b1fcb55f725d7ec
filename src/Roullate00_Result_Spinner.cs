using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The result ball of Roulette 00: ResultBallSwap shows the ball on the winning number.
/// </summary>
public class Roullate00_Result_Spinner : MonoBehaviour
{
    public static Roullate00_Result_Spinner Inst;

    void Awake()
    {
        Inst = this;
    }

    public Text TxtResultBall;

    public void ResultBallSwap(string number)
    {
        TxtResultBall.text = number;
    }
}
