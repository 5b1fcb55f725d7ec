using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One draw time in Single Chance's advance list, as DC_PFB_AdvanceDraw: its toggle adds or
/// removes that draw through AdvanceDraw_Hendler.
/// </summary>
public class PFB_AdvanceDraw : MonoBehaviour
{
    [SerializeField] public Text TxtTime;

    [SerializeField] public Toggle Time_Toggle;
    public string status;
    public bool CurrentDraw;

    void Start()
    {
        Time_Toggle.onValueChanged.AddListener((bool b) =>
        {
            AdvanceDraw_Hendler.Inst.DRAW_TOGGLED(b, CurrentDraw);
        });
    }

    public void SET_Draw_Data(JSONObject data)
    {
        TxtTime.text = data.GetField("time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        status = data.GetField("status").ToString().Trim(Casino_Config.Inst.trim_char_arry);

        // Completed draws are greyed out and locked; the running one is the current draw.
        if (status.Equals("completed"))
        {
            GetComponent<Image>().color = Color.gray;
        }
        CurrentDraw = status.Equals("running");
        Time_Toggle.interactable = !status.Equals("completed");
        Time_Toggle.isOn = false;
    }
}
