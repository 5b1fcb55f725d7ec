using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A game's congratulation panel, as DC_Congrats: opens with the amount and closes itself 5
/// seconds after its last open. Shared by the games whose scripts hold only the calls into it.
/// </summary>
public abstract class Game_Congratulation : MonoBehaviour
{
    public Text TXT_WON_AMOUNT;

    public void OPEN_CONGRATS(string amount)
    {
        TXT_WON_AMOUNT.text = amount;
        GS.Inst.iTwin_Open(gameObject);
        CancelInvoke(nameof(CLOSE_CONGRATS));
        Invoke(nameof(CLOSE_CONGRATS), 5f);
    }

    public void OPEN_CONGRATS_CLAIM(string amount)
    {
        OPEN_CONGRATS(amount);
    }

    public void CLOSE_CONGRATS()
    {
        GS.Inst.iTwin_Close(gameObject);
    }
}
