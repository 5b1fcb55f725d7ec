using UnityEngine;

/// <summary>
/// Last results of Single Chance grand.
/// </summary>
public class Spintowin_History_Grand : Game_History
{
    public static Spintowin_History_Grand Inst;

    void Awake()
    {
        Inst = this;
    }
}
