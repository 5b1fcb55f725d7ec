// Scenes of the roulettes: 00, 0, 3D (Mini) and European.
using UnityEngine;

public static partial class Scenes
{
    [Scene("Roulate_00")]
    static void Roulette00() => ResultBall<Roullate00_Result_Spinner>(GameBoard<Roullate00_Manager, Roullate00_GameInfo_Manager, Roullate00_NumberHistory_Manager, Roullate00_Congratulation>());

    [Scene("Roulate_0")]
    static void Roulette0() => GameBoard<Roullate_0_Manager, Roullate_0_GameInfo_Manager, Roullate_0_10Card_History>();

    [Scene("Roulate_Mini")]
    static void RouletteMini() => ResultBall<Roullate_Mini_ResultSpinner>(GameBoard<Roullate_Mini_Manager, Roullate_Mini_GameInfo_Manager, Roullate_Mini_10CardHiistory>());

    [Scene("European_Roullate")]
    static void RouletteEuropean() => GameBoard<EU_Manager, EU_GameInfo, EU_10Card_History>();

    /// <summary>The result piece: a ball whose text shows the number it stands on.</summary>
    static void ResultBall<T>(Game_Manager board) where T : MonoBehaviour
    {
        var spinner = Add<T>("ResultSpinner", board.gameObject);
        Set(spinner, "TxtResultBall", Text("TxtResultBall", spinner.gameObject));
    }
}
