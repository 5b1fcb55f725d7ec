using UnityEngine;

/// <summary>
/// Last results of Fun Target.
/// </summary>
public class Fun_History : Game_History
{
    public static Fun_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
