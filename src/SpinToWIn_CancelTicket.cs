using UnityEngine;

/// <summary>
/// Single Chance's cancel-ticket screen.
/// </summary>
public class SpinToWIn_CancelTicket : MonoBehaviour
{
    public static SpinToWIn_CancelTicket Inst;
    public bool CancelTick_SC;

    void Awake()
    {
        Inst = this;
    }

    public void OPEN_TICKET_SCREEN()
    {
        CancelTick_SC = true;
    }

    public void TICKET_HISTORY_DATA_SET(JSONObject data)
    {
    }
}
