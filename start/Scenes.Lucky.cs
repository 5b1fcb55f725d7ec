// Scenes of Lucky 16, Lucky 12 (one, two, coupon) and Triple.
public static partial class Scenes
{
    [Scene("16LuckyCards")]
    static void Lucky16() => GameBoard<Lucky16_Manager, Lucky16_GameInfo_Manager, Lucky16_CardHistoryManager, Luky16_Congratulation>();
}
