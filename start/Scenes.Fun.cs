// Scenes of Fun Target (one, two and three), Andar Bahar and Sorat.
public static partial class Scenes
{
    [Scene("FunTarget")]
    static void FunTarget() => GameBoard<Fun_Manager, Fun_GameInfo, Fun_History, Fun_Congratulation>();

    [Scene("FunTarget_New")]
    static void FunTarget_New() => GameBoard<Fun_Manager, Fun_GameInfo, Fun_History, Fun_Congratulation>();

    [Scene("FunTarget_Three")]
    static void FunTarget_Three() => GameBoard<Fun_Manager, Fun_GameInfo, Fun_History, Fun_Congratulation>();

    /// <summary>Andar Bahar: five results (the claim reply reads the fifth), the win text and the centre card.</summary>
    [Scene("UndeBahar")]
    static void UndeBahar()
    {
        var m = GameBoard<UB_Manager, UB_GameInfo, UB_History, UB_Congratulation>(5);
        Wire(m, "TxtTotalWin", Text("TxtTotalWin", m.gameObject), "Center_WinCardImage", Image("Center_WinCardImage", m.gameObject));
    }

    [Scene("Sorat")]
    static void Sorat() => GameBoard<Sorat_Manager, Sorat_GameInfo, Sorat_History, Sorat_Congratulation>();
}
