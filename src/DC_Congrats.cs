using UnityEngine;

public class DC_Congrats : MonoBehaviour
{
    public static DC_Congrats Inst;

    [SerializeField]
    UnityEngine.UI.Text TXT_WON_AMOUNT;

    void Start()
    {
        Inst = this;
    }

    public void OPEN_CONGRATS(string amount)
    {
        TXT_WON_AMOUNT.text = amount;
        OPEN_CONGO();
        // Closes itself 5 seconds after the last open; an earlier queued close is dropped.
        CancelInvoke("CLOSE_CONGRATS");
        Invoke("CLOSE_CONGRATS",5f);
    }
    
    void OPEN_CONGO()//call aniamation
    {
        GS.Inst.iTwin_Open(gameObject);
    }

    public void CLOSE_CONGRATS()
    {
        GS.Inst.iTwin_Close(gameObject);
    }
}
