/*
 * Lets one group button press many board boxes at once. FP_BOX_HENDLER reads
 * DC_GameManager.Selected_F_Func: under "F1" it uses the index table named by MyGroup_Name, under
 * "F2" it ignores the name and uses fp_F2, and in any other mode it does nothing. For each index
 * in the chosen table, it calls ON_CLICK_LEFT_MOUSE_BUTTON on the box at that position in
 * AllBox_LIST, the same as clicking those boxes one by one.
 */
using UnityEngine;

public class DC_FP_Group : MonoBehaviour
{
    public static DC_FP_Group Inst;

    /// <summary>
    /// Each table lists two-digit box indices built from digit pairs, with digits d and d+5 treated
    /// as one class. fp0 pairs class {0,5} with itself, giving 00, 05, 50 and 55, while fp1 pairs
    /// {0,5} with {1,6} in both orders, giving eight. Tables that pair a class with itself hold
    /// four entries and the others hold eight. Together the fifteen tables cover 0 to 99 once each.
    /// </summary>
    [Header("FP BOX")]
    int[] fp0 = new int[] { 0, 5, 50, 55 };

    int[] fp1 = new int[] { 1, 6, 10, 15, 51, 56, 60, 65 };

    int[] fp2 = new int[] { 2, 7, 20, 25, 52, 57, 70, 75 };

    int[] fp3 = new int[] { 3, 8, 30, 35, 53, 58, 80, 85 };

    int[] fp4 = new int[] { 4, 9, 40, 45, 54, 59, 90, 95 };

    int[] fp5 = new int[] { 11, 16, 61, 66 };

    int[] fp6 = new int[] { 12, 17, 21, 26, 62, 67, 71, 76 };

    int[] fp7 = new int[] { 13, 18, 31, 36, 63, 68, 81, 86 };

    int[] fp8 = new int[] { 14, 19, 41, 46, 64, 69, 91, 96 };

    int[] fp9 = new int[] { 22, 27, 72, 77 };

    int[] fp10 = new int[] { 23, 28, 32, 37, 73, 78, 82, 87 };

    int[] fp11 = new int[] { 24, 29, 42, 47, 74, 79, 92, 97 };

    int[] fp12 = new int[] { 33, 38, 83, 88 };

    int[] fp13 = new int[] { 34, 39, 43, 48, 84, 89, 93, 98 };

    int[] fp14 = new int[] { 44, 49, 94, 99 };

    //FOR F2 START>>>>>*************************************
    int[] fp_F2 = new int[] { 0, 5, 11, 16, 22, 27, 33, 38, 44, 49, 50, 55, 61, 66, 72, 77, 83, 88, 94, 99 };
    //FOR F2 END<<<<<******************************************

    void Start()
    {
        Inst = this;
    }
    public void FP_BOX_HENDLER(string MyGroup_Name)
    {

        // The mode string is compared exactly, so case matters, and the group name is used only in
        // F1 mode.
        if (DC_GameManager.Inst.Selected_F_Func == "F1")
        {
            // An unknown group name falls to default and clicks nothing.
            switch (MyGroup_Name)
            {
                case "fp0":
                    // The inner scan amounts to clicking AllBox_LIST[fp0[i]] when that index is
                    // below Count; larger indices are skipped. With a 50-box list, fp0 would press
                    // only boxes 0 and 5. Tables are walked in listed order, so for fp1 box 1 is
                    // clicked first and box 65 last.
                    for (int i = 0; i < fp0.Length; i++)
                    {
                        // Costs table length times AllBox_LIST.Count comparisons, for example 8 ×
                        // 100 = 800 for an eight-entry table against a 100-box list.
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp0[i].Equals(j))
                            {
                                // Each call acts like a click on that box, so pressing a group
                                // twice sends each of its boxes through the click handler twice.
                                // The box, not this code, decides what a second click does.
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    // break ends the switch after one table, so only one group fires per call.
                    break;
                // The remaining cases repeat the same scan, each with its own table.
                case "fp1":
                    for (int i = 0; i < fp1.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp1[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp2":
                    for (int i = 0; i < fp2.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp2[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp3":
                    for (int i = 0; i < fp3.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp3[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp4":
                    for (int i = 0; i < fp4.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp4[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp5":
                    for (int i = 0; i < fp5.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp5[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp6":
                    for (int i = 0; i < fp6.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp6[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp7":
                    for (int i = 0; i < fp7.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp7[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp8":
                    for (int i = 0; i < fp8.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp8[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp9":
                    for (int i = 0; i < fp9.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp9[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp10":
                    for (int i = 0; i < fp10.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp10[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp11":
                    for (int i = 0; i < fp11.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp11[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp12":
                    for (int i = 0; i < fp12.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp12[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp13":
                    for (int i = 0; i < fp13.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp13[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                case "fp14":
                    for (int i = 0; i < fp14.Length; i++)
                    {
                        for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                        {
                            if (fp14[i].Equals(j))
                            {
                                DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                            }
                        }
                    }
                    break;
                default: break;
            }
        } 
        else  if (DC_GameManager.Inst.Selected_F_Func == "F2")
        {
            
            // fp_F2 is the union of fp0, fp5, fp9, fp12 and fp14: the twenty indices whose two
            // digits share a class, such as 16 and 61 but not 15. The same scan clicks each listed
            // box that exists.
            for (int i = 0; i < fp_F2.Length; i++)
             {
                 for (int j = 0; j < DC_GameManager.Inst.AllBox_LIST.Count; j++)
                 {
                     if (fp_F2[i].Equals(j))
                     {
                         DC_GameManager.Inst.AllBox_LIST[j].ON_CLICK_LEFT_MOUSE_BUTTON();
                     }
                 }
             }
        }
    }
}
