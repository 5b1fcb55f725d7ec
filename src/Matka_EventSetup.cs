using UnityEngine;

/// <summary>
/// Matka's selection events, as DC_EventSystem: a chip's click (Matka_Bet_Selection) is raised to
/// every chip; EVENT_SYSTEM_NUMBER_CLEAR drops their handlers when the game is left.
/// </summary>
public class Matka_EventSetup : MonoBehaviour
{
    public static Matka_EventSetup Inst;
    public static event System.Action<string> BetSelect_Card;

    void Start()
    {
        Inst = this;
    }

    public static void SelectedBET_Card(string nameselected)
    {
        if (BetSelect_Card != null)
        {
            BetSelect_Card(nameselected);
        }
    }

    public void EVENT_SYSTEM_NUMBER_CLEAR()
    {
        BetSelect_Card = null;
    }
}
