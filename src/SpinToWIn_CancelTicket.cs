/*
 * OPEN_TICKET_SCREEN shows the panel and the loader, then asks for the ticket history.
 * TICKET_HISTORY_DATA_SET, given the reply, hides the loader and rebuilds one row per game_lists
 * entry. Each row's button sends a cancel for its own ticket.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single Chance's cancel-ticket screen: while it is open (CancelTick_SC) the ticket history
/// comes here, one row a ticket, each with a cancel of its ticket.
/// </summary>
public class SpinToWIn_CancelTicket : MonoBehaviour
{
    public static SpinToWIn_CancelTicket Inst;
    public bool CancelTick_SC;

    public GameObject PFB_TICKET;
    public RectTransform TicketContent;

    /// <summary>
    /// The order matches the prefab's first four children. Child 0 gets ticket_id, which the row's
    /// cancel button later sends.
    /// </summary>
    static readonly string[] RowFields = { "ticket_id", "game_id", "total_bet_amount", "draw_time" };

    void Awake()
    {
        Inst = this;
    }

    public void OPEN_TICKET_SCREEN()
    {
        CancelTick_SC = true;
        GS.Inst.iTwin_Open(gameObject);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_GAME_HISTORY(false, "", ""));
    }

    public void CLOSE_TICKET_SCREEN()
    {
        CancelTick_SC = false;
        GS.Inst.iTwin_Close(gameObject);
    }

    public void TICKET_HISTORY_DATA_SET(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
        // Old rows are cleared so a repeat reply does not stack a second list. Destroy is deferred
        // to the end of the frame, so iterating the children is unaffected.
        foreach (Transform old in TicketContent)
        {
            Destroy(old.gameObject);
        }
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            GameObject row = Instantiate(PFB_TICKET, TicketContent);
            for (int f = 0; f < RowFields.Length; f++)
            {
                row.transform.GetChild(f).GetComponent<Text>().text = data.GetField("game_lists")[i].GetField(RowFields[f]).ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
            // Read per row inside the loop, so each button's closure keeps its own ticket id.
            string ticketID = row.transform.GetChild(0).GetComponent<Text>().text;
            row.GetComponentInChildren<Button>().onClick.AddListener(() =>
            {
                // The loader stays visible until a reply arrives.
                PreeLoader.Inst.Show();
                SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_CANCEL_BET_INPUT(ticketID));
            });
        }
    }
}
