/*
 * Fills the win-history cards from a server message, where each of six "number|date|time" entries
 * sets one card's number, result digit and time. Each card must have run its Start first, since
 * its labels are fetched there.
 */
using System.Collections.Generic;
using UnityEngine;

public class Matka_History : MonoBehaviour
{
    public static Matka_History Inst;
    public List<GameObject> WIn_History_List;
    private string DataCard;
    // Start is called before the first frame update
    void Start()
    {
        Inst = this;
    }

    public void SET_HISTO(JSONObject data)
    {
        // Any count other than six leaves the cards unchanged.
        if (data.GetField("last_win_cards").Count == 6)
        {
            for (int i = data.GetField("last_win_cards").Count; i > 0; i--)
            {
                DataCard = data.GetField("last_win_cards")[i - 1].ToString().Trim(Casino_Config.Inst.trim_char_arry);

                var Data = DataCard.Split('|');

                var Card_No = Data[0];
                var Card_date = Data[1];
                var Card_Time = Data[2];

                int totalcount = 0;
                for (int j = 0; j < Card_No.Length; j++)
                {
                    // Each character must be a digit or int.Parse throws; 378 sums to 18.
                    totalcount += int.Parse(Card_No[j].ToString());
                }
                WIn_History_List[i - 1].GetComponent<Matka_Hist_Card>().TxtCard_No.text = Card_No;
                // The result shown is the sum's last digit, so 18 shows 8.
                WIn_History_List[i - 1].GetComponent<Matka_Hist_Card>().TxtCard_Result.text = totalcount.ToString().Substring(totalcount.ToString().Length - 1);
                WIn_History_List[i - 1].GetComponent<Matka_Hist_Card>().Txt_Hist_Time.text = Card_Time;
            }
        }
    }
}
