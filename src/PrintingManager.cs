/*
 * Turns ticket and account data, received as JSONObject, into a plain-text receipt in TicketText,
 * renders an id as a barcode image, and sends both to SmartPrinter.PrintDocument. The ticket entry
 * methods fill the shared betsPositionsKeys/betsPositionsBets arrays (and, for the normal and
 * reprint paths, DR_Time), then call Generate or Generate_DC, which set currticketId, write the
 * barcode PNG under barcodePath and pick a layout method. Each layout method clears and rebuilds
 * TicketText, choosing headers and column padding by the active scene name, and ends in
 * PrintFiles, either at once or through a 0.4 s Invoke. The report and account methods build their
 * own text the same way. Because the arrays, DR_Time, currticketId and TicketText are shared
 * fields, one ticket has to be built and printed before the next call rebuilds them.
 */
using UnityEngine;
using System;
using System.IO;
using SmartDLL;
using TMPro;
using System.Diagnostics;
using UnityEngine.UI;
using System.Text;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;
using System.Globalization;

/// <summary>
/// Scene component whose public text fields and bet arrays are assigned in the inspector; the bet
/// arrays must already have their length when a print call arrives, because no method here
/// allocates them.
/// </summary>
public class PrintingManager : MonoBehaviour
{
    /// <summary>
    /// Set in Start, not Awake, so it stays null for any caller that runs before this component's
    /// Start.
    /// </summary>
    public static PrintingManager Instance;
    /// <summary>
    /// Id whose barcode PNG PrintFiles attaches; every Generate path and both report methods set it
    /// right before saving that PNG, so the two stay paired.
    /// </summary>
    String currticketId;
    /// <summary>
    /// Created at field initialisation, so it exists before Start; PrintFiles is its only user
    /// here.
    /// </summary>
    public SmartPrinter smartPrinter = new SmartPrinter();

    /// <summary>
    /// TicketText receives the whole receipt; every layout method also blanks the four item and
    /// quantity fields before writing.
    /// </summary>
    public TextMeshProUGUI TicketText;
    public TextMeshProUGUI Item1;
    public TextMeshProUGUI Item2;
    public TextMeshProUGUI Quantity1;
    public TextMeshProUGUI Quantity2;

    /// <summary>
    /// Folder for the barcode PNGs; each file is named barPlay plus the ticket id, joined with a
    /// backslash separator.
    /// </summary>
    string barcodePath;
    /// <summary>
    /// These are fields, not locals, so their values carry over between loop iterations and between
    /// calls; only the ranks and suits listed in the card branches assign them.
    /// </summary>
    string c_name = "", c_type = "";
    /// <summary>
    /// Publishes the singleton and caches the temporary cache folder; a Generate call before this
    /// runs would build paths on a null barcodePath.
    /// </summary>
    void Start()
    {
        Instance = this;
        barcodePath = Application.temporaryCachePath;
    }

    /// <summary>
    /// Draw time printed by GenerateFileForPrint; only GetTicketDataForPrint and
    /// GetTicketDataForREPrint assign it, so the advance paths pass their times as parameters
    /// instead.
    /// </summary>
    string DR_Time;
    /// <summary>
    /// Parallel arrays: entry i of Keys is the printed label and entry i of Bets is its points. An
    /// empty key marks an unused slot, which the layout loops skip.
    /// </summary>
    public string[] betsPositionsKeys, betsPositionsBets;
    /// <summary>
    /// Normal print path: reads the ids, draw time and total, fills the bet arrays in the format of
    /// the active scene, then calls the four-argument Generate, which always uses the normal
    /// layout.
    /// </summary>
    public void GetTicketDataForPrint(JSONObject ticketData)
    {
        Debug.Log("TICK DATA ::" + ticketData);
        // Each value is taken through ToString and trimmed with Casino_Config's character array,
        // which strips the characters JSON serialisation adds around a string value.
        string game_Id = ticketData.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string ticket_Id = ticketData.GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
         DR_Time = ticketData.GetField("draw_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        // Parsed with the invariant culture so a value such as 12.5 reads as twelve and a half
        // whatever the machine's decimal separator is; a non-numeric value throws here before
        // anything is printed.
        float total_Amt = float.Parse(ticketData.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);

        // Clears every slot first, so a ticket with fewer bets than the previous one leaves no
        // stale rows; the fill loops below write from index 0.
        for (int i = 0; i < betsPositionsKeys.Length; i++)
        {
            betsPositionsKeys[i] = "";
            betsPositionsBets[i] = "";
        }

        // Each scene branch writes its own key format; a scene with no branch leaves the arrays
        // empty and still reaches Generate.
        if (SceneManager.GetActiveScene().name == "16LuckyCards")
        {
            // Copies the scene manager's on-screen draw time into GS; the receipt itself prints
            // DR_Time from the JSON.
            GS.Inst.PrintDrawTime = Lucky16_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                // Keys take the form suit-rank; a key without a dash makes cardParts[1] throw, and
                // a non-numeric rank makes int.Parse throw.
                string[] cardParts = ticketData.GetField("card_details").keys[i].Split('-');
                string suit = cardParts[0];
                int rank = int.Parse(cardParts[1]);
                // Ranks 11 to 14 become J, Q, K and A, so a key "k-13" yields c_name K.
                if (rank == 11) { c_name = "J"; }
                else if (rank == 12) { c_name = "Q"; }
                else if (rank == 13) { c_name = "K"; }
                else if (rank == 14) { c_name = "A"; }

                // Each single-letter suit code maps to a suit symbol followed by U+FE0F; for
                // example "k-13" becomes K with the spade symbol.
                if (suit == "c") { c_type = "♦\uFE0F"; }
                else if (suit == "f") { c_type = "♣\uFE0F"; }
                else if (suit == "k") { c_type = "♠\uFE0F"; }
                else if (suit == "l") { c_type = "♥\uFE0F"; }

                betsPositionsKeys[i] = c_name + c_type;
                // The value is read by position i, so it relies on keys[i] and element i of
                // card_details naming the same entry.
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "12LuckyCards" || SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            // Same decoding as the 16-card branch but with ranks 11 to 13 only, for both the
            // 12LuckyCards and 12LuckyCards_New scenes.
            GS.Inst.PrintDrawTime = Lucky12_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string[] cardParts = ticketData.GetField("card_details").keys[i].Split('-');
                string suit = cardParts[0];
                int rank = int.Parse(cardParts[1]);
                if (rank == 11) { c_name = "J"; }
                else if (rank == 12) { c_name = "Q"; }
                else if (rank == 13) { c_name = "K"; }

                if (suit == "c") { c_type = "♦\uFE0F"; }
                else if (suit == "f") { c_type = "♣\uFE0F"; }
                else if (suit == "k") { c_type = "♠\uFE0F"; }
                else if (suit == "l") { c_type = "♥\uFE0F"; }

                betsPositionsKeys[i] = c_name + c_type;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "12LuckyCards_Coupen")
        {
            GS.Inst.PrintDrawTime = Lucky12_Coupen_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                // The coupon scene prints card_details keys exactly as received.
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "DoubleChance")
        {
            // Dashes are removed, so a key "1-2" prints as "12"; this scene does not update
            // GS.Inst.PrintDrawTime.
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i].Replace("-", "");
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin")
        {
            // SpinToWin, its Coupen and Grand variants and the FunTarget scenes all copy keys
            // unchanged and differ only in which manager supplies the draw-time text.
            GS.Inst.PrintDrawTime = Spintowin_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin_Coupen")
        {
            GS.Inst.PrintDrawTime = Spintowin_Manager_Coupen.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin_Grand")
        {
            GS.Inst.PrintDrawTime = Spintowin_Manager_Grand.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "Sorat")
        {
            GS.Inst.PrintDrawTime = Sorat_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                // Item names go through Replace_Key, so "Cow" prints as "OX" and an unknown name
                // prints unchanged.
                string Key = Replace_Key(ticketData.GetField("card_details").keys[i]);
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "Roulate_00")
        {
            GS.Inst.PrintDrawTime = Roullate00_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                // Outside bets get short codes from Replace_Key_Roullete00; number keys pass
                // through unchanged.
                string Key = Replace_Key_Roullete00(ticketData.GetField("card_details").keys[i]);
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "FunTarget" || SceneManager.GetActiveScene().name == "FunTarget_New" || SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            // One branch serves all three FunTarget scenes, all reading Fun_Manager's draw-time
            // text.
            GS.Inst.PrintDrawTime = Fun_Manager.Inst.Txt_DROW_TIME.text;
            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }
        }
        else if (SceneManager.GetActiveScene().name == "Double_Chanse")
        {
            // card_details is nested here, so num_cnt packs the groups into one run of slots: jodi
            // first, then andar, then bahar. The combined count must not pass the array length.
            int num_cnt = 0;
            if (ticketData.GetField("card_details").HasField("jodi"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("jodi").keys.Count; i++)
                {
                    string Key = ticketData.GetField("card_details").GetField("jodi").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("jodi")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
            if (ticketData.GetField("card_details").HasField("andar"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("andar").keys.Count; i++)
                {
                    // andar keys get an "A" prefix and bahar keys a "B" prefix, so key "5" in
                    // andar prints as "A5" and in bahar as "B5".
                    string Key = "A" + ticketData.GetField("card_details").GetField("andar").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("andar")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
            if (ticketData.GetField("card_details").HasField("bahar"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("bahar").keys.Count; i++)
                {
                    string Key = "B" + ticketData.GetField("card_details").GetField("bahar").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("bahar")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }

        }
        else if (SceneManager.GetActiveScene().name == "MATKA")
        {
            // Same packing as Double_Chanse over four groups, prefixed AK, TP, DB and S in that
            // order; key "5" under akda prints as "AK5".
            int num_cnt = 0;
            if (ticketData.GetField("card_details").HasField("akda"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("akda").keys.Count; i++)
                {
                    string Key = "AK" + ticketData.GetField("card_details").GetField("akda").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("akda")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
            if (ticketData.GetField("card_details").HasField("triple"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("triple").keys.Count; i++)
                {
                    string Key = "TP" + ticketData.GetField("card_details").GetField("triple").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("triple")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
            if (ticketData.GetField("card_details").HasField("double"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("double").keys.Count; i++)
                {
                    string Key = "DB" + ticketData.GetField("card_details").GetField("double").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("double")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
            if (ticketData.GetField("card_details").HasField("single"))
            {
                for (int i = 0; i < ticketData.GetField("card_details").GetField("single").keys.Count; i++)
                {
                    string Key = "S" + ticketData.GetField("card_details").GetField("single").keys[i];
                    betsPositionsKeys[num_cnt] = Key;
                    betsPositionsBets[num_cnt] = ticketData.GetField("card_details").GetField("single")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt++;
                }
            }
        }

        // Round-trips the current time through its default string form, which drops the fractional
        // seconds before printing.
        DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
        Generate(ticket_Id, total_Amt, game_Id, ticketTime);
    }

    #region For_Re_Print

    /// <summary>
    /// Reprint path: requires card_details, copies its keys unchanged whatever the scene, and
    /// prints with the normal layout; the game id comes from Spintowin_Manager's on-screen text,
    /// not the JSON.
    /// </summary>
    public void GetTicketDataForREPrint(JSONObject ticketData)
    {
        if (ticketData.HasField("card_details"))
        {
            string game_Id = Spintowin_Manager.Inst.TxtGameID.text;
            string ticket_Id = ticketData.GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            DR_Time = ticketData.GetField("draw_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            float total_Amt = float.Parse(ticketData.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);

            // Clears every slot so bets left from the previous ticket do not reappear.
            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                betsPositionsKeys[i] = "";
                betsPositionsBets[i] = "";
            }

            for (int i = 0; i < ticketData.GetField("card_details").keys.Count; i++)
            {
                string Key = ticketData.GetField("card_details").keys[i];
                betsPositionsKeys[i] = Key;
                betsPositionsBets[i] = ticketData.GetField("card_details")[i].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }

            DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
            // Passing "" selects the normal layout in GenerateFileForPrint. That layout prints
            // DR_Time, the reprinted ticket's own draw time.
            Generate(ticket_Id, total_Amt, game_Id, ticketTime, "");
        }
        else
        {
            // Without card_details nothing is printed; the loader is stopped and a message is
            // shown.
            PreeLoader.Inst.Stop_Loader();
            CommenMSG.Inst.MSG("REPRINT", "Ticket Data Not Found!");
        }
    }
    #endregion

    /// <summary>
    /// Maps the listed internal item names to printed labels and returns any other key unchanged;
    /// ADVANCE_DC also uses it on group names.
    /// </summary>
    private string Replace_Key(string key)
    {
        string new_Key = "";
        switch (key)
        {
            case "Amrela":
                new_Key = "UMBRELLA";
                break;
            case "Sun":
                new_Key = "SUN";
                break;
            case "Cow":
                new_Key = "OX";
                break;
            case "Kite":
                new_Key = "KITE";
                break;
            case "Rose":
                new_Key = "ROSE";
                break;
            case "Egle":
                new_Key = "EAGLE";
                break;
            case "Ball":
                new_Key = "FOOTBALL";
                break;
            case "Lamp":
                new_Key = "PANTI";
                break;
            case "WatterDoll":
                new_Key = "BUCKET";
                break;
            case "Gariyo":
                new_Key = "SPINNING TOP";
                break;
            case "Butterfly":
                new_Key = "BUTTERFLY";
                break;
            case "Rebit":
                new_Key = "RABBIT";
                break;
            // The fallback returns the input unchanged, so the result is never empty for a
            // non-empty key.
            default:
                new_Key = key;
                break;
        }
        return new_Key;
    }
    

    /// <summary>
    /// Maps five roulette outside-bet names to short codes, for example "2To1_SecondRow" to
    /// "2T1_SR"; other keys pass through.
    /// </summary>
    private string Replace_Key_Roullete00(string key)
    {
        string new_Key = "";
        switch (key)
        {
            case "Red_Chokadi":
                new_Key = "RD";
                break;
            case "Black_Chokadi":
                new_Key = "BD";
                break;
            case "2To1_FirstRow":
                new_Key = "2T1_FR";
                break;
            case "2To1_SecondRow":
                new_Key = "2T1_SR";
                break;
            case "2To1_ThirdRow":
                new_Key = "2T1_TR";
                break;

            default:
                new_Key = key;
                break;
        }
        return new_Key;
    }


    /// <summary>
    /// Normal receipt layout: a header picked by scene, the shared ticket fields, then the
    /// non-empty bet slots in two columns, then a deferred PrintFiles. Reads DR_Time and
    /// currticketId from the fields, so the callers must set both first.
    /// </summary>
    public void GenerateFileForPrint(string ticketId, float betPoints, string terminal, DateTime ticketTime)
    {
        // Every layout starts from empty text, so no receipt carries lines from the previous one.
        TicketText.text = "";
        Item1.text = "";
        Item2.text = "";
        Quantity1.text = "";
        Quantity2.text = "";

        // This chain runs separately from the one below. The two Coupen scenes match only here, so
        // they get banner lines but no Game Name line.
        if (SceneManager.GetActiveScene().name == "12LuckyCards_Coupen")
        {
            TicketText.text += "           LUCKY 12 Fruit\n\n";
        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin_Coupen")
        {
            TicketText.text += "           LUCKY 10 Fruit\n\n";
            TicketText.text += "       For Amusement Only\n\n";
        }
        // Second header chain; Double_Chanse and MATKA get only a Game Name line with no banner,
        // and scenes matched by neither chain get no header.
        if (SceneManager.GetActiveScene().name == "16LuckyCards")
        {
            TicketText.text += "    LUCKY 16 CARDS LIVE\n\n";
            TicketText.text += string.Format("  Game Name : LUCKY 16 CARDS\n");

        }
        else if (SceneManager.GetActiveScene().name == "12LuckyCards")
        {
            TicketText.text += "        LUCKY 12 CARDS\n\n";
            TicketText.text += string.Format("  Game Name : LUCKY 12 CARDS\n");

        }
        else if (SceneManager.GetActiveScene().name == "12LuckyCards_New")
        {
            TicketText.text += "        LUCKY 12 CARDS 2\n\n";
            TicketText.text += string.Format("  Game Name : LUCKY 12 CARDS 2\n");

        }
        else if (SceneManager.GetActiveScene().name == "DoubleChance")
        {
            TicketText.text += "    TRIPPLE CHANSE LIVE\n\n";
            TicketText.text += string.Format("  Game Name : TRIPPLE CHANSE\n");

        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin")
        {
            TicketText.text += "        10 KA 120\n\n";
            TicketText.text += string.Format("  Game Name : 10 KA 120\n");

        }
        else if (SceneManager.GetActiveScene().name == "SpinToWin_Grand")
        {
            TicketText.text += "        GRAND CHANSE\n\n";
            TicketText.text += string.Format("  Game Name : GRAND CHANSE\n");

        }
        else if (SceneManager.GetActiveScene().name == "Sorat")
        {
            TicketText.text += "    TITLI LIVE\n\n";
            TicketText.text += string.Format("  Game Name : TITLI\n");

        }
        else if (SceneManager.GetActiveScene().name == "Roulate_00")
        {
            TicketText.text += "   ROULETTE LIVE\n\n";
            TicketText.text += string.Format("  Game Name : ROULETTE\n");

        }
        else if (SceneManager.GetActiveScene().name == "FunTarget")
        {
            TicketText.text += "  FUN TARGET LIVE\n\n";
            TicketText.text += string.Format("  Game Name : FUN TARGET\n");

        }
        else if (SceneManager.GetActiveScene().name == "FunTarget_New")
        {
            TicketText.text += "  FUN TARGET 2 LIVE\n\n";
            TicketText.text += string.Format("  Game Name : FUN TARGET 2\n");

        }
        else if (SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            TicketText.text += "  FUN TARGET TIMER LIVE\n\n";
            TicketText.text += string.Format("  Game Name : FUN TARGET TIMER\n");

        }

        else if (SceneManager.GetActiveScene().name == "Double_Chanse")
        {
            TicketText.text += string.Format("  Game Name : DOUBLE CHANSE\n");

        }
        else if (SceneManager.GetActiveScene().name == "MATKA")
        {
            TicketText.text += string.Format("  Game Name : MATKA\n");

        }
        // The terminal line shows the logged-in user's name, while the terminal parameter is
        // printed as Game ID.
        TicketText.text += string.Format("  Terminal : " + GS.Inst._userData.Name + "\n");
        TicketText.text += string.Format("  Game ID : " + terminal + "\n");
        TicketText.text += string.Format("  Ticket Id : " + ticketId + "\n");
        // DR_Time is the draw time of the ticket being printed or reprinted.
        TicketText.text += string.Format("  Draw Time : " + DR_Time + "\n");
        TicketText.text += string.Format("  Ticket Time : " + ticketTime.ToString() + "\n");
        // Mathf.Round rounds halves to the even integer, so a total of 12.5 prints as 12 and 13.5
        // as 14.
        TicketText.text += string.Format("  Total Point : {0}", Mathf.Round(betPoints) + "\n\n");
        TicketText.text += string.Format("  Item      Point      Item      Point\n");

        // Counts printed bets only, so empty slots between filled ones do not break the column
        // pattern.
        int num_cnt = 0;
        // Scenes whose labels are short or fixed use one fixed gap of 11 spaces between label and
        // points.
        if (SceneManager.GetActiveScene().name == "16LuckyCards" || SceneManager.GetActiveScene().name == "12LuckyCards" || SceneManager.GetActiveScene().name == "12LuckyCards_New" || SceneManager.GetActiveScene().name == "12LuckyCards_Coupen" || SceneManager.GetActiveScene().name == "SpinToWin" || SceneManager.GetActiveScene().name == "SpinToWin_Grand" || SceneManager.GetActiveScene().name == "SpinToWin_Coupen" || SceneManager.GetActiveScene().name == "FunTarget" || SceneManager.GetActiveScene().name == "FunTarget_New" || SceneManager.GetActiveScene().name == "FunTarget_Three")
        {
            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                if (betsPositionsKeys[i] != "")
                {
                    num_cnt++;
                    // Odd counts open a line in the left column and even counts close it with a
                    // newline; with bets A, B and C, A and B share a line and C stays alone with
                    // no trailing newline.
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + "           " + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + "           " + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "Double_Chanse")
        {
            // The gap depends on the label length: 1 character gets 12 spaces, 2 gets 10 and 6
            // gets 4; any other length gets no gap.
            string ten_Spce = "            ";
            string hundred_Spce = "          ";
            string one_Spce = "    ";

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 1) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 2) { space = hundred_Spce; }
                    if (betsPositionsKeys[i].Length == 6) { space = one_Spce; }

                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "DoubleChance")
        {
            // Labels of 1, 2 and 3 characters get 13, 11 and 9 spaces, so a 3-character label such
            // as "123" gets 9.
            string one_Spce = "             ";
            string ten_Spce = "           ";
            string hundred_Spce = "         ";

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 1) { space = one_Spce; }
                    if (betsPositionsKeys[i].Length == 2) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 3) { space = hundred_Spce; }

                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "Sorat")
        {
            // Sized by label length after Replace_Key: "KITE" (4) gets 10 spaces, "EAGLE" (5) gets
            // 3, and "SPINNING TOP" (over 6) gets 2; lengths not listed get no gap.
            string ten_Spce = "         ";
            string hundred_Spce = "          ";
            string one_Spce = "   ";
            string two_Spce = "    ";
            string other_Spce = "  ";

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 3) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 4) { space = hundred_Spce; }
                    if (betsPositionsKeys[i].Length == 5) { space = one_Spce; }
                    if (betsPositionsKeys[i].Length == 6) { space = two_Spce; }
                    if (betsPositionsKeys[i].Length > 6) { space = other_Spce; }

                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "Roulate_00")
        {
            // The gap shrinks as the label grows; "2T1_FR" has length 6 and gets three_Spce, five
            // spaces.
            string one_Spce = "           ";
            string ten_Spce = "        ";
            string hundred_Spce = "         ";
            string two_Spce = "      ";
            string three_Spce = "     ";
            string four_Spce = "     ";
            string five_Spce = "    ";
            string six_Spce = "   ";
            string other_Spce = "  ";

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    // Lengths 1 and 2 share a gap; 10 and longer keys get the shortest one.
                    if (betsPositionsKeys[i].Length == 1) { space = one_Spce; }
                    if (betsPositionsKeys[i].Length == 2) { space = one_Spce; }
                    if (betsPositionsKeys[i].Length == 3) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 4) { space = hundred_Spce; }
                    if (betsPositionsKeys[i].Length == 5) { space = two_Spce; }
                    if (betsPositionsKeys[i].Length == 6) { space = three_Spce; }
                    if (betsPositionsKeys[i].Length == 7) { space = four_Spce; }
                    if (betsPositionsKeys[i].Length == 8) { space = five_Spce; }
                    if (betsPositionsKeys[i].Length == 9) { space = six_Spce; }
                    if (betsPositionsKeys[i].Length >= 10) { space = other_Spce; }

                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "MATKA")
        {
            // MATKA labels are a prefix plus a key: "AK5" (3) gets 10 spaces, "DB12" (4) gets 9.
            // The right column here starts with 10 spaces, not the 13 the other scenes use.
            string ten_Spce = "          ";
            string hundred_Spce = "       ";
            string three_spc = "         ";
            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 3) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 4) { space = three_spc; }
                    if (betsPositionsKeys[i].Length == 5) { space = hundred_Spce; }
                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "          " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }

        // Printing runs 0.4 s later through Unity's Invoke, and PrintFiles reads TicketText and
        // currticketId at that moment, so a new ticket built within that delay replaces this one.
        Invoke("PrintFiles", 0.4f);

       
    }

    /// <summary>
    /// Advance print for the nested Double Chance format: card_details holds groups of bets, and
    /// one receipt is printed for each bet_details entry, each with its own ticket id and deal time
    /// but the same bets and total.
    /// </summary>
    public void GetTicketDataPrint_ADVANCE_DC(JSONObject ticketData)
    {
        if (ticketData.HasField("card_details"))
        {
            string time_Stamps = ticketData.GetField("time_stamps").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            string game_Id = ticketData.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            // Filled from each bet_details entry in the loop below, not from the top level.
            string ticket_Id = "";
            float total_Amt = float.Parse(ticketData.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                betsPositionsKeys[i] = "";
                betsPositionsBets[i] = "";
            }

            // One counter runs across all groups, so the groups fill consecutive slots; their
            // combined size must not pass the array length.
            int num_cnt_ = 0;

            for (int j = 0; j < ticketData.GetField("card_details").keys.Count; j++)
            {
                string groupName = ticketData.GetField("card_details").keys[j];
                for (int i = 0; i < ticketData.GetField("card_details").GetField(groupName).Count; i++)
                {
                    string Key = ticketData.GetField("card_details").GetField(groupName).keys[i];
                    // The label is the group name passed through Replace_Key, upper-cased, with
                    // the key appended; group "jodi" and key "25" give "JODI25".
                    betsPositionsKeys[num_cnt_] = Replace_Key(groupName).ToUpper() + Key;
                    betsPositionsBets[num_cnt_] = ticketData.GetField("card_details").GetField(groupName).GetField(Key).ToString().Trim(Casino_Config.Inst.trim_char_arry);
                    num_cnt_++;
                }
            }

            // One timestamp is taken before the loop, so every receipt in the batch shows the same
            // ticket time.
            DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
            // Generate_DC prints synchronously, so each receipt is sent to the printer before the
            // next iteration overwrites TicketText and currticketId.
            for (int i = 0; i < ticketData.GetField("bet_details").Count; i++)
            {
                ticket_Id = ticketData.GetField("bet_details")[i].GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                Generate_DC(ticket_Id, total_Amt, game_Id, ticketTime, ticketData.GetField("bet_details")[i].GetField("deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry));
            }
        }
        else
        {
            PreeLoader.Inst.Stop_Loader();
            CommenMSG.Inst.MSG("REPRINT", "Ticket Data Not Found!");
        }

    }

    /// <summary>
    /// Advance print for flat card_details: keys are copied unchanged, then one receipt is printed
    /// per bet_details entry through the five-argument Generate with that entry's deal time.
    /// </summary>
    public void GetTicketDataPrint_ADVANCE_DR(JSONObject ticketData)
    {
        if (ticketData.HasField("card_details"))
        {
            string Adv_Date = "";
            string time_Stamps = ticketData.GetField("time_stamps").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            string game_Id = ticketData.GetField("game_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
            string ticket_Id = "";
            float total_Amt = float.Parse(ticketData.GetField("total_bet_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry), CultureInfo.InvariantCulture);

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                betsPositionsKeys[i] = "";
                betsPositionsBets[i] = "";
            }

            // card_details is read as a flat object here, keys and values taken by position j.
            for (int j = 0; j < ticketData.GetField("card_details").keys.Count; j++)
            {
                string betKey = ticketData.GetField("card_details").keys[j];
                betsPositionsKeys[j] = betKey;
                betsPositionsBets[j] = ticketData.GetField("card_details")[j].ToString().Trim(Casino_Config.Inst.trim_char_arry);
            }

            DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
            for (int i = 0; i < ticketData.GetField("bet_details").Count; i++)
            {
                Adv_Date = "";
                // deal_time becomes the adv_time argument; if it trims to an empty string,
                // Generate picks the normal layout with its deferred print instead of the advance
                // layout.
                Adv_Date = ticketData.GetField("bet_details")[i].GetField("deal_time").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                ticket_Id = ticketData.GetField("bet_details")[i].GetField("ticket_id").ToString().Trim(Casino_Config.Inst.trim_char_arry);
                Generate(ticket_Id, total_Amt, game_Id, ticketTime, Adv_Date);
            }
        }
        else
        {
            PreeLoader.Inst.Stop_Loader();
            CommenMSG.Inst.MSG("REPRINT", "Ticket Data Not Found!");
        }

    }

    /// <summary>
    /// Compact advance layout: the DrawTime parameter replaces DR_Time, the bets use one fixed
    /// 11-space gap, and the id, time and agent name come after the bets. It prints without delay.
    /// </summary>
    public void GenerateFileForPrint_ADV(string ticketId, float betPoints, string terminal, DateTime ticketTime, string DrawTime)
    {
        TicketText.text = "";
        Item1.text = "";
        Item2.text = "";
        Quantity1.text = "";
        Quantity2.text = "";

        // The title line here is fixed whatever scene is active.
        TicketText.text += "\n\n FOR AMUSEMENT ONLY\n";
        TicketText.text += " 10 KA 120\n";
        TicketText.text += string.Format(" Draw Time : " + DrawTime + "\n");
        TicketText.text += string.Format(" No.       Qty.        No.        Qty.\n");
        int num_cnt = 0;
        for (int i = 0; i < betsPositionsKeys.Length; i++)
        {
            if (betsPositionsKeys[i] != "")
            {
                num_cnt++;
                if (num_cnt % 2 == 1)
                    TicketText.text += "  " + betsPositionsKeys[i] + "           " + betsPositionsBets[i];
                else
                    TicketText.text += "             " + betsPositionsKeys[i] + "           " + betsPositionsBets[i] + "\n";
            }
        }
        // The total is rounded with Mathf.Round, the same as in the normal layout.
        TicketText.text += string.Format("  Points : {0}", Mathf.Round(betPoints) + "\n");

        TicketText.text += string.Format("  " + ticketId + "\n");
        TicketText.text += string.Format("  " + ticketTime.ToString() + "\n");
        TicketText.text += string.Format("  Agent : " + GS.Inst._userData.Name + "\n");

        // currticketId is also set by Generate before this call; setting it again keeps PrintFiles
        // pointed at this ticket's barcode file.
        currticketId = ticketId;
        PrintFiles();
    }


    /// <summary>
    /// Double Chance counterpart of Generate: sets the current id, saves its barcode PNG and always
    /// uses the DC layout with the given deal time.
    /// </summary>
    public void Generate_DC(string ticketId, float betPoints, string terminal, DateTime ticketTime, string DrTime)
    {
        //.1 - QR CODE
        currticketId = ticketId;
        Texture2D barcodetexture = generateQR(ticketId);
        //TicketId will be barcode
        Debug.Log(barcodePath + "\\barPlay" + currticketId + ".png");
        // The file name must match the one PrintFiles builds from currticketId, or the printer
        // gets a missing barcode path.
        SaveTextureAsPNG(barcodetexture, barcodePath + "\\barPlay" + currticketId + ".png");
        Debug.Log("DR TIME ::" + DrTime);
        GenerateFileForPrint_DC(ticketId, betPoints, terminal, ticketTime, DrTime);
    }

    /// <summary>
    /// An empty adv_time selects the normal layout (deferred print); any other value is printed as
    /// the draw time of the advance layout (immediate print).
    /// </summary>
    public void Generate(string ticketId, float betPoints, string terminal, DateTime ticketTime, string adv_time)
    {
        //.1 - QR CODE
        currticketId = ticketId;
        Texture2D barcodetexture = generateQR(ticketId);
        //TicketId will be barcode
        SaveTextureAsPNG(barcodetexture, barcodePath + "\\barPlay" + currticketId + ".png");

        if (adv_time == "")
        {
            //.2. - Generate File For print
            GenerateFileForPrint(ticketId, betPoints, terminal, ticketTime);
        }
        else
        {
            GenerateFileForPrint_ADV(ticketId, betPoints, terminal, ticketTime, adv_time);
        }
    }

    //For DC
    public void GenerateFileForPrint_DC(string ticketId, float betPoints, string terminal, DateTime ticketTime, string NewDrTime)
    {
        // DC layout: fixed header, the draw time taken from the parameter, then bets padded by
        // label length, with scene-specific padding and an immediate print.
        Debug.Log("NEW DR TIME ::" + NewDrTime);

        TicketText.text = "";
        Item1.text = "";
        Item2.text = "";
        Quantity1.text = "";
        Quantity2.text = "";

        TicketText.text += "       For Amusement Only\n\n";
        TicketText.text += string.Format("  Game Name : DOUBLE CHANSE\n");
        TicketText.text += string.Format("  Terminal : " + GS.Inst._userData.Name + "\n");
        TicketText.text += string.Format("  Game ID : " + terminal + "\n");
        TicketText.text += string.Format("  Ticket Id : " + ticketId + "\n");
        TicketText.text += string.Format("  Draw Time : " + NewDrTime + "\n");
        TicketText.text += string.Format("  Ticket Time : " + ticketTime.ToString() + "\n");
        TicketText.text += string.Format("  Total Point : {0}", Mathf.Round(betPoints) + "\n\n");
        TicketText.text += string.Format("  Item      Point      Item      Point\n");

        int num_cnt = 0;
        // In the SpinToWin scene the bets use one fixed 11-space gap regardless of label length.
        if (SceneManager.GetActiveScene().name == "SpinToWin")
        {
            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                if (betsPositionsKeys[i] != "")
                {
                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + "           " + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + "           " + betsPositionsBets[i] + "\n";
                }
            }
        }
        else if (SceneManager.GetActiveScene().name == "Double_Chanse")
        {
            // Double_Chanse uses the same length-based gaps as in GenerateFileForPrint.
            string ten_Spce = "            ";
            string hundred_Spce = "          ";
            string one_Spce = "    ";

            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 1) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 2) { space = hundred_Spce; }
                    if (betsPositionsKeys[i].Length == 6) { space = one_Spce; }

                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }
        }
        else
        {
            // Every other scene, including the ADVANCE_DC labels, gets 10, 6 or 3 spaces for
            // labels of length 2, 4 or 6; other lengths get no gap.
            string ten_Spce = "          ";
            string hundred_Spce = "      ";
            string three_spc = "   ";
            for (int i = 0; i < betsPositionsKeys.Length; i++)
            {
                string space = "";
                if (betsPositionsKeys[i] != "")
                {
                    if (betsPositionsKeys[i].Length == 2) { space = ten_Spce; }
                    if (betsPositionsKeys[i].Length == 4) { space = hundred_Spce; }
                    if (betsPositionsKeys[i].Length == 6) { space = three_spc; }
                    num_cnt++;
                    if (num_cnt % 2 == 1)
                        TicketText.text += "  " + betsPositionsKeys[i] + space + betsPositionsBets[i];
                    else
                        TicketText.text += "             " + betsPositionsKeys[i] + space + betsPositionsBets[i] + "\n";
                }
            }

        }

        // Printed without delay, which is what lets GetTicketDataPrint_ADVANCE_DC loop over
        // several tickets.
        PrintFiles();
    }

    /// <summary>
    /// Prints a sales summary from the report JSON's user name and amount fields; the amounts are
    /// printed as the trimmed strings, without parsing or rounding.
    /// </summary>
    public void GenerateFileForPrint_REPORT(JSONObject data)
    {
        Debug.Log("GEN DATA:" + data);
        string retailer_Name = data.GetField("user_name").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string play_amt = data.GetField("play_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string win_amt = data.GetField("win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string claim_amt = data.GetField("claim_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string commi_amt = data.GetField("commission_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);
        string ntp_amt = data.GetField("ntp_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry);

        // From Date and To Date are both the current time, not values from the report data.
        DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
        string From_Date = ticketTime.ToString();
        string To_date = ticketTime.ToString();

        //.1 - QR CODE
        currticketId = "AAA122AA";
        // The report has no ticket id, so a fixed id is encoded as its barcode and sets the file
        // name PrintFiles will look for.
        Texture2D barcodetexture = generateQR(currticketId);
        //TicketId will be barcode
        Debug.Log(barcodePath + "\\barPlay" + currticketId + ".png");
        SaveTextureAsPNG(barcodetexture, barcodePath + "\\barPlay" + currticketId + ".png");

        TicketText.text = "";
        Item1.text = "";
        Item2.text = "";
        Quantity1.text = "";
        Quantity2.text = "";

        TicketText.text += "        For Amusement Only\n\n";
        TicketText.text += "            MASTER LOTTERY\n\n";
        TicketText.text += string.Format("  Retailer Name : " + retailer_Name + "\n");
        TicketText.text += string.Format("  From Date : " + From_Date + "\n");
        TicketText.text += string.Format("  To Date : " + To_date + "\n");
        TicketText.text += string.Format("  Sale Point : " + play_amt + "\n");
        TicketText.text += string.Format("  Win Point : " + win_amt + "\n");
        TicketText.text += string.Format("  Claim Point : " + claim_amt + "\n");
        TicketText.text += string.Format("  Commi Point : " + commi_amt + "\n");
        TicketText.text += string.Format("  NTP Point : " + ntp_amt + "\n");

        // Deferred like the normal ticket layout, so TicketText must not be rebuilt within 0.4 s.
        Invoke("PrintFiles", 0.4f);
    }

    /// <summary>
    /// Prints an account summary from caller-supplied strings; Counter_NetToPay is both the title
    /// and the switch for the commission lines.
    /// </summary>
    public void Account_Data_Reprint(string TickID, string Counter_NetToPay, string from_D, string to_D, string play, string win, string comm, string Bonus, string total,string date)
    {
        DateTime ticketTime = DateTime.Parse(DateTime.Now.ToString());
        currticketId = TickID;
        // The barcode file is written before the text, so PrintFiles finds it under the id set
        // just above.
        SaveTextureAsPNG(generateQR(TickID), barcodePath + "\\barPlay" + currticketId + ".png");


        TicketText.text = "";
        Item1.text = "";
        Item2.text = "";
        Quantity1.text = "";
        Quantity2.text = "";

        TicketText.text += "\n\n" + " " + Counter_NetToPay + "\n\n";
        TicketText.text += string.Format("" + "  " + from_D + "     TO     " + to_D + "" + "\n");
        TicketText.text += string.Format("" + "  =====================================" + " \n");
        TicketText.text += string.Format("" + "  Play :       " + play + "\n");
        TicketText.text += string.Format("" + "  Win :       " + win + "\n");
        // Only the exact text "Net To Pay" adds the commission and retailer bonus lines; any other
        // title, including different case, omits them.
        if (Counter_NetToPay.Equals("Net To Pay"))
        {
            TicketText.text += string.Format("" + "  Commission : " + comm + "\n");
            TicketText.text += string.Format("" + "  Retailer Bonus : " + Bonus + "\n");
        }
        TicketText.text += string.Format("" + "  =====================================" + " \n");
        // With "Net To Pay" the total is labelled with that title; otherwise it is labelled
        // Outstanding.
        if (Counter_NetToPay.Equals("Net To Pay"))
        {
            TicketText.text += string.Format("" + "  " + Counter_NetToPay + "       " + total + "\n");
        }
        else
        {
            TicketText.text += string.Format("" + "  Outstanding :" + total + "\n");
        }
        TicketText.text += string.Format("" + "  " + date + "\n");
        


        // Deferred print; the text and currticketId must stay unchanged for 0.4 s.
        Invoke("PrintFiles", 0.4f);
    }


    /// <summary>
    /// Sends the current TicketText, the StreamingAssets logo and the barcode PNG named from
    /// currticketId to SmartPrinter; the remaining numeric arguments are passed as given.
    /// </summary>
    public void PrintFiles()
    {
        // Counts lines by splitting on newlines, keeping empty pieces; text with 12 newlines gives
        // 13 pieces, and the height argument becomes 13 × 13 = 169.
        int lineCount = TicketText.text.Split(new[] { "\n" }, StringSplitOptions.None).Length;
        smartPrinter.PrintDocument(TicketText.text, Application.dataPath + "\\StreamingAssets\\logo.png", 400, barcodePath + "\\barPlay" + currticketId + ".png", lineCount * 13, 35, 8);
    }

    /// <summary>
    /// Prints an existing barcode.png from a user folder named in PlayerPrefs by starting an
    /// external process; it blocks the calling thread until that process exits.
    /// </summary>
    public void PrintBarcode()
    {
        string cutterPrinter = PlayerPrefs.GetString("PrinterNameCutter", "");
        // PlayerPrefs supply both the folder and the printer name; either falls back to an empty
        // string when unset.
        String imagePath = "C:\\Users\\" + PlayerPrefs.GetString("FolderName", "") + "\\barcode.png";
        // Double quotes are stripped from the path and printer name before each is wrapped in
        // quotes, so a value containing quotes cannot split the arguments.
        String cmdArgument = "/pt \"" + imagePath.Replace("\"", "") + "\" \"" + cutterPrinter.Replace("\"", "") + "\"";

        Debug.Log(cmdArgument);
        try
        {
            using Process process = new Process
            {
                StartInfo =
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    FileName = "mspaint.exe",
                    Arguments = cmdArgument
                },
                EnableRaisingEvents = true
            };
            // Start throws when the executable cannot be launched, which the catch below logs.
            process.Start();
            // Waits for the process to finish; this call does not return until the process exits.
            process.WaitForExit();
        }
        catch (Exception e)
        {
            // Failures are only logged; nothing is reported to the user and no print is retried.
            Debug.Log("kgjsdkahg3");
            Debug.Log(e);
        }
    }

    /// <summary>
    /// Normal-layout path: sets the current id, saves its barcode PNG, then builds the receipt,
    /// which prints after a delay.
    /// </summary>
    public void Generate(string ticketId, float betPoints, string terminal, DateTime ticketTime)
    {
        //.1 - QR CODE
        currticketId = ticketId;
        Texture2D barcodetexture = generateQR(ticketId);
        //TicketId will be barcode
        Debug.Log(barcodePath + "\\barPlay" + currticketId + ".png");
        SaveTextureAsPNG(barcodetexture, barcodePath + "\\barPlay" + currticketId + ".png");

        //.2. - Generate File For print
        GenerateFileForPrint(ticketId, betPoints, terminal, ticketTime);
    }

    //Save qr code in local app computer
    public static void SaveTextureAsPNG(Texture2D _texture, string _fullPath)
    {
        // Crops a 155×50 block starting at x = 50 of the source, saves it as a PNG at _fullPath,
        // then destroys both the crop and the source texture, so callers must not use the texture
        // afterwards.
        Debug.Log(_texture.width + " : " + _texture.height);
        // GetPixels(50, 0, 155, 50) returns 155 × 50 = 7750 colours, which matches the size of the
        // new texture exactly; a source narrower than 205 pixels would throw here.
        Color[] col = _texture.GetPixels(50, 0, 155, 50);
        Texture2D t = new Texture2D(155, 50);
        t.SetPixels(col);
        t.Apply();
        _texture.Apply();
        Debug.Log(t.width + " : " + t.height);
        byte[] _bytes = t.EncodeToPNG();
        // Overwrites any existing file at the path, so reprinting the same ticket id replaces its
        // earlier barcode image.
        System.IO.File.WriteAllBytes(_fullPath, _bytes);
        // Destroys the texture passed in as well, taking ownership from the caller.
        UnityEngine.Object.Destroy(t);
        UnityEngine.Object.Destroy(_texture);
        Debug.Log(_bytes.Length / 1024 + "Kb was saved as: " + _fullPath);
        Debug.Log("BRESPONSE RECIEVED 1");
    }

    /// <summary>
    /// Renders the text as a Code 128 barcode into a pixel array of width × height through ZXing.
    /// </summary>
    private static Color32[] Encode(string textForEncoding, int width, int height)
    {
        // The options object is the QR options type, but only its Height and Width are used;
        // Format selects CODE_128.
        var writer = new ZXing.BarcodeWriter
        {
            Format = ZXing.BarcodeFormat.CODE_128,
            Options = new ZXing.QrCode.QrCodeEncodingOptions
            {
                Height = height,
                Width = width
            }
        };
        // Write returns one Color32 per pixel, width × height in all, in the order SetPixels32
        // expects.
        return writer.Write(textForEncoding);
    }

    /// <summary>
    /// Builds a 256×50 texture holding the barcode for text; SaveTextureAsPNG later crops and
    /// destroys it.
    /// </summary>
    public Texture2D generateQR(string text)
    {
        // The texture size sets the encode size, so the 12800 pixels returned match what
        // SetPixels32 needs.
        Texture2D encoded = new Texture2D(256, 50);
        var color32 = Encode(text, encoded.width, encoded.height);
        // Apply uploads the pixels; without it the GPU copy stays empty, although GetPixels still
        // reads the CPU copy.
        encoded.SetPixels32(color32);
        encoded.Apply();
        return encoded;
    }
}
