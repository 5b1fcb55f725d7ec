using UnityEngine;

/// <summary>
/// Last results of Single Chance.
/// </summary>
public class Spintowin_History : Game_History
{
    public static Spintowin_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
