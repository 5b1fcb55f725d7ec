using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The last results of a game, shared by the games whose scripts hold only the calls into it:
/// each "result|...|time" entry of last_win_cards shows its result and its time (hh:mm), as
/// DC_History does.
/// </summary>
public abstract class Game_History : MonoBehaviour
{
    public List<Text> _History_Result;
    public List<Text> _History_Time;

    public void SET_HISTO(JSONObject data)
    {
        Playing_History_SET(data.GetField("last_win_cards"));
    }

    public void Playing_History_SET(JSONObject last_win_cards)
    {
        for (int i = 0; i < last_win_cards.Count && i < _History_Result.Count; i++)
        {
            string[] data_array = last_win_cards[i].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|');
            _History_Result[i].text = data_array[0];
            string time = data_array[data_array.Length - 1];
            _History_Time[i].text = time.Length > 5 ? time.Substring(0, 5) : time;
        }
    }
}
