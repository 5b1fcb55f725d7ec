using UnityEngine;

/// <summary>
/// A screen of Single Chance.
/// </summary>
public class SpinToWin_Result : MonoBehaviour
{
    public static SpinToWin_Result Inst;

    void Awake()
    {
        Inst = this;
    }

    public void GAME_RESULT_DATA_SET(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
    }
}
