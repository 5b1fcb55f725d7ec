using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DC_Spinner : MonoBehaviour
{
    public static DC_Spinner Inst;
    public List<AnimationCurve> animationCurves;
    public RectTransform Spin_Rect;
     private bool spinning;
     private float anglePerItem;
     private int turns;
    private int itemNumber;
    public string SPIN_COLOR;
    void Start()
    {
        Inst = this;
        spinning = false;
        // Integer division; ten slots give 36 degrees each.
        anglePerItem = 360 / 10; // 360/10 the whole spinner circle wass coverd by 10 number so angle perline 36;
    }
    public void AutomaticStartSpinner(int number)
    {
        if (SPIN_COLOR.Equals("blue"))
        {
            turns = 5;
        }
        
        else
        {
            // Blue turns 5 times and the other wheel turns 7 times the opposite way, so the two
            // wheels spin in opposite directions.
            turns = 7;
        }
        // Maps the drawn number to its slot on the wheel; a number outside 0 to 9 lands on slot 0.
        itemNumber = Get_Actual_SpinValue(number); //i am get actual position of positions in circle
        float maxAngle = 0;
        if (SPIN_COLOR.Equals("blue"))
        {
            // Whole turns plus the slot angle: number 3 is slot 7, so blue goes to 360*5 + 7*36 =
            // 2052 degrees.
            maxAngle = 360 * turns + itemNumber * anglePerItem; //convarting number to angle so conversion
        }
        else 
        {
            maxAngle = 360 * -turns + itemNumber * anglePerItem;
        }
        
        // The duration is 6 times the turn count: 30 for blue and 42 for the other wheel.
        StartCoroutine(SpinTheWheel(6 * turns, maxAngle));
    }

    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        spinning = true;

        float timer = 0.0f;
        float startAngle = Spin_Rect.eulerAngles.z;
        // The start angle is taken off so the wheel stops at the target angle wherever it started.
        maxAngle = maxAngle - startAngle;

        int animationCurveNumber = 0;

        while (timer < time)
        {
            //to calculate rotation
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
            Spin_Rect.eulerAngles = new Vector3(0, 0, (angle + startAngle));

            // Time moves by a fixed step on each frame instead of real frame time, so the spin
            // length depends on the frame rate.
            timer += Time.maximumDeltaTime / 1.5f;

            yield return 0;
        }

        // Setting the final angle exactly makes sure the wheel stops on the slot even though the
        // curve steps overshoot.
        Spin_Rect.eulerAngles = new Vector3(0, 0, (maxAngle + startAngle));
        spinning = false;
        // Only the yellow wheel ends the round, stopping the sound and showing the win number one
        // second later.
        if (SPIN_COLOR.Equals("yellow"))
        {
                DC_SoundManager.Inst.StopSFX();
                Invoke("SHOW_VAL", 1f);
        }
    }
    void SHOW_VAL()
    {
        DC_GameManager.Inst.SHOW_SPINED_VALUE(DC_GameManager.Inst.Win_Number);
    }
    private int Get_Actual_SpinValue(int no)
    {
        int slot = 0;
        switch (no)
        {
            case 0: // spin 0 position in decimal 6
                slot = 6;
                break;

            case 1:// spin 1 position in decimal 3
                slot = 3;
                break;

            case 2:// spin 2 position in decimal 5
                slot = 5;
                break;

            case 3:// spin 3 position in decimal 7
                slot = 7;
                break;

            case 4:// spin 4 position in decimal 9
                slot = 9;
                break;

            case 5:// spin 5 position in decimal 2
                slot = 2;
                break;

            case 6:// spin 6 position in decimal 4
                slot = 4;
                break;

            case 7: // spin 7 position in decimal 1
                slot = 1;
                break;

            case 8:// spin 8 position in decimal 8
                slot = 8;
                break;

            case 9: // spin 9 position in decimal 0
                slot = 0;
                break;
        }

        return slot;
    }
}
