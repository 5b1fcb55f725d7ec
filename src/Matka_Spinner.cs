using System.Collections;
using UnityEngine;

/// <summary>
/// One of Matka's three reels, as DC_Spinner: SPIN_PRESS turns it some whole turns and stops it
/// on the digit's face, 36 degrees a digit as SET_SPIN_AT_START places them. The reel marked
/// Last_Reel stops the spin sound and shows the spun value one second after it stops.
/// </summary>
public class Matka_Spinner : MonoBehaviour
{
    public AnimationCurve SpinCurve;
    public RectTransform Spin_Rect;
    public int Turns = 5;
    public bool Last_Reel;
    private float anglePerItem = 360 / 10;

    public void SPIN_PRESS(int number)
    {
        float maxAngle = 360 * Turns + number * anglePerItem;
        StartCoroutine(SpinTheWheel(6 * Turns, maxAngle));
    }

    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        float timer = 0.0f;
        float startAngle = Spin_Rect.eulerAngles.z;
        maxAngle = maxAngle - startAngle;

        while (timer < time)
        {
            float angle = maxAngle * SpinCurve.Evaluate(timer / time);
            Spin_Rect.eulerAngles = new Vector3(0, 0, angle + startAngle);
            timer += Time.maximumDeltaTime / 1.5f;
            yield return 0;
        }

        Spin_Rect.eulerAngles = new Vector3(0, 0, maxAngle + startAngle);
        if (Last_Reel)
        {
            Matka_SoundManager.Inst.StopSFX();
            Invoke("SHOW_VAL", 1f);
        }
    }

    void SHOW_VAL()
    {
        Matka_Manager.Inst.SHOW_SPINED_VALUE();
    }
}
