using UnityEngine;

/// <summary>
/// A screen of Single Chance.
/// </summary>
public class SprinToWin_Reprint : MonoBehaviour
{
    public static SprinToWin_Reprint Inst;

    void Awake()
    {
        Inst = this;
    }

    public void TICKET_HISTORY_DATA_SET(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
    }
}
