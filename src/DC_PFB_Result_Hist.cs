/*
 * Shows one past draw's time and result by copying the two given strings into its labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_PFB_RESULT_HIST : MonoBehaviour
{
    public static DC_PFB_RESULT_HIST Inst;
    [SerializeField] private Text Txt_Drow_TIme;
    [SerializeField] private Text TxtResult;

    void Start()
    {
        Inst = this;
    }
    public void SET_DATA(string time, string result)
    {
      
        Txt_Drow_TIme.text = time;
        TxtResult.text = result;
    }
}
