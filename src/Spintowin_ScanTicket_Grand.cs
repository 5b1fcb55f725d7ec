using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The input a won Single Chance grand ticket is scanned into.
/// </summary>
public class Spintowin_ScanTicket_Grand : MonoBehaviour
{
    public static Spintowin_ScanTicket_Grand Inst;

    void Awake()
    {
        Inst = this;
    }

    public InputField Input_Claim_Ticket;
}
