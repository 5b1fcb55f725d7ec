/*
 * Holds one history card's three Text labels, fetched from its children at Start; Inst keeps
 * whichever card started last.
 */
using UnityEngine;
using UnityEngine.UI;

public class Matka_Hist_Card : MonoBehaviour
{
    public static Matka_Hist_Card Inst;
    public string MyCardName;
    public Text TxtCard_No;
    public Text TxtCard_Result;
    public Text Txt_Hist_Time;
    // Start is called before the first frame update
    void Start()
    {
        Inst = this;
        // Child order fixes the roles: 0 number, 1 result, 2 time.
        TxtCard_No = transform.GetChild(0).GetComponent<Text>();
        TxtCard_Result = transform.GetChild(1).GetComponent<Text>();
        Txt_Hist_Time = transform.GetChild(2).GetComponent<Text>();
    }
}
