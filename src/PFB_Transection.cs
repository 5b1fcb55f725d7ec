using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the withdraw screen's transaction list; a pending row's cancel button asks the
/// server to cancel that request.
/// </summary>
public class PFB_Transection : MonoBehaviour
{
    public Text TxtAmount;
    public Text TxtStatus;
    public Text TxtDate;
    public Button BTN_Cancel;
    public string _id;

    public void SET_TRANSECTION_DATA(JSONObject data)
    {
        _id = data.GetField("_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtAmount.text = data.GetField("amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtStatus.text = data.GetField("status").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        TxtDate.text = data.GetField("date").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        // Only a request still pending can be cancelled.
        BTN_Cancel.gameObject.SetActive(TxtStatus.text == "pending");
        BTN_Cancel.onClick.AddListener(CANCEL_REQUEST);
    }

    public void CANCEL_REQUEST()
    {
        SocketHandler.Inst.SendData(SocketEventManager.Inst.CANCEL_WITHDRAW_REQUEST(_id));
    }
}
