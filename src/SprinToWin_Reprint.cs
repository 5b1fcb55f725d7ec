/*
 * Lists the player's Single Chance tickets for reprinting. Opening the screen shows the loader and
 * sends the ticket-list request. The reply, passed to TICKET_HISTORY_DATA_SET, replaces every row
 * under TicketContent with one PFB_TICKET copy per ticket. Each row's button hands that ticket's
 * JSON to PrintingManager.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single Chance's reprint screen: lists the tickets asked with SINGLE_CHANCE_GAME_TICKET_LISTS,
/// one row a ticket, each with a reprint that prints it again.
/// </summary>
public class SprinToWin_Reprint : MonoBehaviour
{
    public static SprinToWin_Reprint Inst;

    public GameObject PFB_TICKET;
    public RectTransform TicketContent;

    /// <summary>
    /// Field f is written into child f of the row, so the prefab's first three children must be
    /// texts in this order.
    /// </summary>
    static readonly string[] RowFields = { "ticket_id", "total_bet_amount", "draw_time" };

    void Awake()
    {
        Inst = this;
    }

    public void OPEN_REPRINT_SCREEN()
    {
        GS.Inst.iTwin_Open(gameObject);
        PreeLoader.Inst.Show();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_GAME_TICKET_LISTS());
    }

    public void CLOSE_REPRINT_SCREEN()
    {
        GS.Inst.iTwin_Close(gameObject);
    }

    public void TICKET_HISTORY_DATA_SET(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
        // Old rows are removed first, so a second reply does not stack its tickets on top of the
        // first.
        foreach (Transform old in TicketContent)
        {
            Destroy(old.gameObject);
        }
        for (int i = 0; i < data.GetField("game_lists").Count; i++)
        {
            JSONObject ticket = data.GetField("game_lists")[i];
            GameObject row = Instantiate(PFB_TICKET, TicketContent);
            for (int f = 0; f < RowFields.Length; f++)
            {
                row.transform.GetChild(f).GetComponent<Text>().text = ticket.GetField(RowFields[f]).ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
            // The lambda captures the ticket declared inside this pass of the loop, so each button
            // prints its own row's ticket.
            row.GetComponentInChildren<Button>().onClick.AddListener(() =>
            {
                PrintingManager.Instance.GetTicketDataForREPrint(ticket);
            });
        }
    }
}
