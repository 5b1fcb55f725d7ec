/*
 * Holds static events that pass a selected name to every listener of the same kind: history rows,
 * report rows and bet buttons. Each SELECTED method skips the call when nobody is subscribed. The
 * clear methods drop all subscribers at once, either history and report together or bets alone.
 */
using UnityEngine;

public class DC_EventSystem : MonoBehaviour
{
    public static DC_EventSystem Inst;
    public static event System.Action<string> Game_History_Row_Selected;
    public static event System.Action<string> Game_Report_Row_Selected;
    public static event System.Action<string> BetSelect_Card;
    void Start()
    {
        Inst = this;
    }

    public static void SELECTED_HISTORY_ROW(string nameselected)
    {
        if (Game_History_Row_Selected != null)
        {
            Game_History_Row_Selected(nameselected);
        }
    }
    public static void SELECTED_REPORT_ROW(string nameselected)
    {
        if (Game_Report_Row_Selected != null)
        {
            Game_Report_Row_Selected(nameselected);
        }
    }

    public static void SelectedBET_Card(string nameselected)
    {
        if (BetSelect_Card != null)
        {
            BetSelect_Card(nameselected);
        }
    }

    public void EVENT_SYSTEM_CLEAR()
    {
        Game_History_Row_Selected = null;
        Game_Report_Row_Selected = null;
    }
    public void BET_SYSTEM_CLEAR()
    {
        BetSelect_Card = null;
    }
}
