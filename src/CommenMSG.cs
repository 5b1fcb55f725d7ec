using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The message panel: a title and a text; closed while its scale x is 0.
/// </summary>
public class CommenMSG : MonoBehaviour
{
    public static CommenMSG Inst;
    public Text TxtTitle;
    public Text TxtMessage;
    public Button BTN_Close;

    void Awake()
    {
        Inst = this;
        transform.localScale = Vector3.zero;
        BTN_Close.onClick.AddListener(CLOSE_MSG);
    }

    public void MSG(string title, string message)
    {
        TxtTitle.text = title;
        TxtMessage.text = message;
        GS.Inst.iTwin_Open(gameObject);
    }

    public void CLOSE_MSG()
    {
        GS.Inst.iTwin_Close(gameObject);
    }
}
