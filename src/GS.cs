using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Global state of the session: the logged-in user, the terminal's options and the panel
/// open/close animation every screen uses.
/// </summary>
public class GS : MonoBehaviour
{
    public static GS Inst;

    public class UserData
    {
        public string Id = "";
        public string Name = "";
        public string UID = "";
        public string UPASS = "";
        public double TotalChips;
        public double WonChips;
        public string CurrentTableId = "";

        /// <summary>What PlayerPrefs keeps of the password: a PBKDF2 hash salted with the login, never the password itself.</summary>
        public string UPASS_HASH()
        {
            return Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(UPASS, Encoding.UTF8.GetBytes(UID), 100000, HashAlgorithmName.SHA256, 32));
        }
    }

    public UserData _userData = new UserData();
    public bool Print_V;
    public bool Last_10Sec_Bet;
    public bool Rejoin;
    public string PrintDrawTime = "";
    public string LastScene_name = "";

    void Awake()
    {
        Inst = this;
    }

    public void iTwin_Open(GameObject panel)
    {
        iTween.ScaleTo(panel, iTween.Hash("x", 1f, "y", 1f, "z", 1f, "time", 0.3f, "easetype", iTween.EaseType.easeOutExpo));
    }

    public void iTwin_Close(GameObject panel, float time = 0.3f)
    {
        iTween.ScaleTo(panel, iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", time, "easetype", iTween.EaseType.easeOutExpo));
    }
}
