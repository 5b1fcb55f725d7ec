/*
 * Fills the round-history rows from the "last_win_cards" array of a server message. Each entry is
 * trimmed, then split on '|'; its first part is the two-character result and its third part is the
 * time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DC_History : MonoBehaviour
{
   
    public static DC_History Inst;
    [SerializeField] private List<Text> _History_Bahar;
    [SerializeField] private List<Text> _History_Andar;
    [SerializeField] private List<Text> _History_Double;
    [SerializeField] private List<Text> _History_Time;
    void Start()
    {
        Inst = this;
    }
    public void SET_HISTO(JSONObject data)
    {
        for (int i = 0; i < data.GetField("last_win_cards").Count; i++)
        {
            string[] data_array = data.GetField("last_win_cards")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry).Split('|');
            string result = data_array[0];
            string time = data_array[2];

            // Entry i fills row i of all four lists, so each list needs at least as many Text
            // elements as the array has entries. Example: result "47" gives Andar "4", Bahar "7"
            // and double "47".
            _History_Andar[i].text = result.Substring(0, 1);
            _History_Bahar[i].text = result.Substring(1, 1);
            _History_Double[i].text = result;
            _History_Time[i].text = time.Substring(0, 5);
        }
        
    }

}
