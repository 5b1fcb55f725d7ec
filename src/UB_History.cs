using UnityEngine;

/// <summary>
/// Last results of Andar Bahar.
/// </summary>
public class UB_History : Game_History
{
    public static UB_History Inst;

    void Awake()
    {
        Inst = this;
    }
}
