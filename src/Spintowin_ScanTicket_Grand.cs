using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The input a won Single Chance grand ticket is scanned into, and its claim.
/// </summary>
public class Spintowin_ScanTicket_Grand : MonoBehaviour
{
    public static Spintowin_ScanTicket_Grand Inst;

    void Awake()
    {
        Inst = this;
    }

    public InputField Input_Claim_Ticket;

    /// <summary>Claims the scanned ticket, as Matka_Manager.TICKET_CLAIM claims Matka's.</summary>
    public void TICKET_CLAIM()
    {
        if (Input_Claim_Ticket.text.Length > 3)
        {
            PreeLoader.Inst.Show();
            SocketHandler.Inst.SendData(SocketEventManager.Inst.SINGLE_CHANCE_THREE_CLAIM_TICKET(Input_Claim_Ticket.text));
        }
    }
}
