using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The result ball of Roulette 3D: ResultBallSwap shows the ball on the winning number.
/// </summary>
public class Roullate_Mini_ResultSpinner : MonoBehaviour
{
    public static Roullate_Mini_ResultSpinner Inst;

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
