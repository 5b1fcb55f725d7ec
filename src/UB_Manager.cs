using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Board of Andar Bahar (scene UndeBahar, events ANDAR_BAHAR_*).
/// </summary>
public class UB_Manager : Game_Manager
{
    public static UB_Manager Inst;

    void Awake()
    {
        Inst = this;
    }

    protected override JSONObject GAME_INFO_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_GAME_INFO(true);
    }

    protected override JSONObject CLOSE_GAME_REQUEST()
    {
        return SocketEventManager.Inst.ANDAR_BAHAR_CLOSE_GAME();
    }

    public Text TxtTotalWin;
    public Image Center_WinCardImage;
}
