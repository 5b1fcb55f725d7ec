using UnityEngine;

/// <summary>
/// Congratulation panel of Single Chance.
/// </summary>
public class Spintowin_Congratulation : Game_Congratulation
{
    public static Spintowin_Congratulation Inst;

    void Awake()
    {
        Inst = this;
    }

    /// <summary>Opens with the claim reply's win amount.</summary>
    public void OPEN_CONGRATS(JSONObject data)
    {
        OPEN_CONGRATS(data.GetField("total_win_amount").ToString().Trim(Casino_Config.Inst.trim_char_arry));
    }
}
