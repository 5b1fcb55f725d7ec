using UnityEngine;

/// <summary>
/// One of Matka's three reels.
/// </summary>
public class Matka_Spinner : MonoBehaviour
{
    public int Number;

    public void SPIN_PRESS(int number)
    {
        Number = number;
    }
}
