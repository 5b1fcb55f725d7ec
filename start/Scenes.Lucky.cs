// Scenes of Lucky 16, Lucky 12 (one, two, coupon) and Triple.
using UnityEngine;

public static partial class Scenes
{
    [Scene("16LuckyCards")]
    static void Lucky16() => GameBoard<Lucky16_Manager, Lucky16_GameInfo_Manager, Lucky16_CardHistoryManager, Luky16_Congratulation>();

    /// <summary>Lucky 12 one and two share their classes; the requests follow the scene's name.</summary>
    [Scene("12LuckyCards")]
    static void Lucky12() => GameBoard<Lucky12_Manager, Lucky12_GameInfo_Manager, Game_History, Luky12_Congratulation>();

    [Scene("12LuckyCards_New")]
    static void Lucky12New() => Lucky12();

    /// <summary>The coupon board runs its countdown on its own timer (ring and the board's timer text) and sounds.</summary>
    [Scene("12LuckyCards_Coupen")]
    static void Lucky12Coupen()
    {
        var m = GameBoard<Lucky12_Coupen_Manager, Lucky12_Couopen_GameInfo_Manager, Game_History, Luky12_Coupen_Congratulation>();
        var timer = Add<Lucky12_Coupen_TimerHendler>("TimerHendler", m.gameObject);
        Wire(timer, "TXT_Timer_Counter", m.TXT_Timer_Counter, "FillerIMG", Image("TimerFiller", timer.gameObject));
        Set(m, "TimerHendler", timer);
        var sound = Add<Lucky12_SoundManager_Coupen>("SoundManager", m.gameObject);
        Wire(sound, "SFX", Clips("SFX", 5), "SFXAdio_spin", sound.gameObject.AddComponent<AudioSource>());
    }

    [Scene("DoubleChance")]
    static void Triple() => GameBoard<DoubleChanceHendler, Tripple_GameInfoManager, Tripple_WinHistoryManager, Tripple_Congratulation>();
}
