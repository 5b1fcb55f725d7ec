/*
 * Fills one report row's eight labels from a JSON object. Each field is converted to text and
 * trimmed with Casino_Config's trim characters.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_PFB_Report : MonoBehaviour
{
    public static DC_PFB_Report Inst;
    [SerializeField] private Text TxtName;
    [SerializeField] private Text TxtPlay;
    [SerializeField] private Text TxtWin;
    [SerializeField] private Text TxtClaim;
    [SerializeField] private Text TxtUnClaim;
    [SerializeField] private Text TxtEnd;
    [SerializeField] private Text TxtCOMM;
    [SerializeField] private Text TxtNTP;

    void Start()
    {
        Inst = this;
    }

    /// <summary>
    /// Values are shown exactly as the server sends them once trimmed; nothing is summed or
    /// reformatted here, so every named field must be present in the data.
    /// </summary>
    public void SET_DATA(JSONObject data)
    {
        TxtName.text = data.GetField("user_name").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtPlay.text = data.GetField("play_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtWin.text = data.GetField("win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtClaim.text = data.GetField("claim_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtUnClaim.text = data.GetField("unclaim_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtEnd.text = data.GetField("end_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtCOMM.text = data.GetField("commission_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtNTP.text = data.GetField("ntp_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
    }
}
