using UnityEngine;

/// <summary>
/// A screen of Single Chance.
/// </summary>
public class AdvanceDraw_Hendler : MonoBehaviour
{
    public static AdvanceDraw_Hendler Inst;

    void Awake()
    {
        Inst = this;
    }

    public void Open_AdvanceDraw_SC(JSONObject data)
    {
        PreeLoader.Inst.Stop_Loader();
    }
}
