/*
 * Runs the withdraw panel. Open_WDT_SCREEN disables scrolling and requests withdraw details.
 * SET_DATA clears old rows and the amount field, shows the balance as chips plus game_winning,
 * requests the transaction list and makes the panel visible. SET_TRANSECTION_LIST appends one row
 * per entry and turns scrolling back on. Btn_Withdraw sends the typed amount, and Close_WDT_SCREEN
 * tears the rows down.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Withdraw_Hendler : MonoBehaviour
{
    public static Withdraw_Hendler Inst;

    public Text Txt_Withdraw_Balanch;
    public InputField Input_Withdraw_Amount;

    public PFB_Transection PFB_TR;
    public RectTransform PFBParent;

    /// <summary>
    /// Owns the spawned transaction rows; DE_cells destroys them and empties the list.
    /// </summary>
    internal List<PFB_Transection> CellList;

    public ScrollRect Scroll;
    void Awake()
    {
        Inst = this;
        CellList = new List<PFB_Transection>();
    }
    public void SET_DATA(JSONObject data)
    {
        DE_cells();
        Input_Withdraw_Amount.text = "";
        // Both fields are turned to text, trimmed with Casino_Config's character set and parsed
        // with the invariant culture, so a decimal point is expected. For example, chips 100.5 and
        // game_winning 20 show "Balance : ₹ 120.5".
        Txt_Withdraw_Balanch.text = "Balance : ₹ " + ((double.Parse(data.GetField("userInfos").GetField("chips").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture)) + (double.Parse(data.GetField("userInfos").GetField("game_winning").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture))).ToString();
        SocketHandler.Inst.SendData(SocketEventManager.Inst.TRANSACTIONS());
        transform.localScale = Vector3.one;
    }
    public void Open_WDT_SCREEN()
    {
        Scroll.enabled = false;
        SocketHandler.Inst.SendData(SocketEventManager.Inst.WITHDRAW_DETAILS());
    }
    public void SET_TRANSECTION_LIST(JSONObject data)
    {

        // Rows are appended here; only DE_cells empties the list, and SET_DATA and
        // Close_WDT_SCREEN call it.
        for (int i = 0; i < data.GetField("lists").Count; i++)
        {
            PFB_Transection PFB_TR_C = Instantiate(PFB_TR);
            PFB_TR_C.transform.SetParent(PFBParent, false);
            PFB_TR_C.SET_TRANSECTION_DATA(data.GetField("lists")[i]);
            CellList.Add(PFB_TR_C);
        }
        Enable_Scroll();
    }
    public void DE_cells()
    {
        for (int i = 0; i < CellList.Count; i++)
        {
            // Unity's overloaded null check also catches rows already destroyed elsewhere.
            if (CellList[i].gameObject != null)
            {
                Destroy(CellList[i].gameObject);
            }
        }
        CellList.Clear();
    }
    public void Btn_Withdraw()//submit draw request
    {

        // Only an empty field and the exact text "0" are held back; any other text, such as "00",
        // is sent as typed.
        if (Input_Withdraw_Amount.text != "" && Input_Withdraw_Amount.text != "0")
        {
            SocketHandler.Inst.SendData(SocketEventManager.Inst.PLACE_WITHDRAW_REQUEST(Input_Withdraw_Amount.text));
        }
    }
    public void Close_WDT_SCREEN()//Close_WithDraw_screen
    {
        Scroll.enabled = false;
        DE_cells();
        GS.Inst.iTwin_Close(gameObject);
    }
    void Enable_Scroll()//scrol active
    {
        Scroll.enabled = true;
        // Puts the content back at y = 0 so the new list starts at its top, keeping x and z.
        Scroll.transform.GetComponent<ScrollRect>().content.transform.localPosition = new Vector3(Scroll.transform.GetComponent<ScrollRect>().content.transform.localPosition.x, 0f, Scroll.transform.GetComponent<ScrollRect>().content.transform.localPosition.z);
    }
}
