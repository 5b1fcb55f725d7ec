using UnityEngine;

/// <summary>
/// Last results of Sorat.
/// </summary>
public class Sorat_History : Game_History
{
    public static Sorat_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
