using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single Chance's results screen: the results of the day in TxtDate_CAL (today, d/M/yyyy, at
/// start), asked with SINGLE_CHANCE_GAME_RESULT_HISTORY; each time_result entry is one row of its
/// time and first result, as DC_GameInfo lists results.
/// </summary>
public class SpinToWin_Result : MonoBehaviour
{
    public static SpinToWin_Result Inst;

    public Text TxtDate_CAL;
    public DC_PFB_RESULT_HIST PFB_RESULT_HISTORY;
    public RectTransform ResultContent;

    void Awake()
    {
        Inst = this;
    }

    void Start()
    {
        TxtDate_CAL.text = DateTime.Now.ToString("d/M/yyyy");
    }

    public void OPEN_RESULT_SCREEN()
    {
        GS.Inst.iTwin_Open(gameObject);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_GAME_RESULT_HISTORY(TxtDate_CAL.text));
    }

    public void CLOSE_RESULT_SCREEN()
    {
        GS.Inst.iTwin_Close(gameObject);
    }

    public void GAME_RESULT_DATA_SET(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
        foreach (Transform old in ResultContent)
        {
            Destroy(old.gameObject);
        }
        JSONObject time_result = data.GetField("time_result");
        for (int i = 0; i < time_result.keys.Count; i++)
        {
            DC_PFB_RESULT_HIST row = Instantiate(PFB_RESULT_HISTORY, ResultContent);
            row.SET_DATA(time_result.keys[i], time_result.GetField(time_result.keys[i])[0].ToString().Trim(Casino_Config.Inst.trim_char_arry));
        }
    }
}
