// The start's host: points the game at the server, builds Login, logs in as the missing login
// screen would, loads the asked game scene once Home is up, and carries out typed user actions.
// The program runs it in real time; the tests run the same code in game time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Command-line settings. Scene left null means the program stays on Home, and no flag sets
/// PrefsFile, which Program fills in.
/// </summary>
public class Options
{
    public int Port = 8080;
    public string User = "";
    public string Password = "";
    public string Scene;
    public bool Print;
    public bool Last10SecBet;
    public string DataFolder;
    public string PrefsFile;

    /// <summary>
    /// Reads flags left to right. next() advances i past the value it returns, so ["--port",
    /// "9000", "--print"] sets Port 9000 and then Print. An unknown flag throws ArgumentException.
    /// </summary>
    public static Options Parse(string[] args)
    {
        var o = new Options();
        for (int i = 0; i < args.Length; i++)
        {
            string next() => args[++i];
            switch (args[i])
            {
                case "--port": o.Port = int.Parse(next()); break;
                case "--user": o.User = next(); break;
                case "--password": o.Password = next(); break;
                case "--scene": o.Scene = next(); break;
                case "--print": o.Print = true; break;
                case "--last10": o.Last10SecBet = true; break;
                case "--data": o.DataFolder = next(); break;
                default: throw new ArgumentException("unknown option " + args[i]);
            }
        }
        return o;
    }
}

public class Host
{
    /// <summary>
    /// One frame's step: the default Wait counts in it, and Program sleeps it between real frames.
    /// </summary>
    public const float FrameTime = 1f / 30f;
    readonly Options options;
    /// <summary>
    /// Makes the asked scene load only once, the first time Home is active.
    /// </summary>
    bool sentToGame;
    /// <summary>
    /// The object last sent pointer-enter, so the next hover can send it pointer-exit first.
    /// </summary>
    GameObject hovered;

    /// <summary>Runs frames for the given seconds: in real time for the program, game time for tests.</summary>
    public Action<float> Wait;

    /// <summary>The game time a frame adds: FrameTime for tests, the real time since the frame before for the program.</summary>
    public Func<float> FrameDelta = () => FrameTime;

    public Host(Options options)
    {
        this.options = options;
        // Counts FrameTime steps, so Wait(1) runs about 30 frames, each adding FrameDelta of game
        // time.
        Wait = seconds => { for (float t = 0; t < seconds; t += FrameTime) Frame(); };
    }

    /// <summary>
    /// The data path, prefs file, server URL and scene builder are set before LoadSceneNow builds
    /// Login. The GS, PreeLoader and SocketHandler instances are used only after that call.
    /// </summary>
    public void Start()
    {
        if (options.DataFolder != null) Application.dataPath = options.DataFolder;
        PlayerPrefs.File = options.PrefsFile;
        Scenes.ServerUrl = $"ws://127.0.0.1:{options.Port}/";
        Runtime.SceneBuilder = Scenes.Build;
        Runtime.LoadSceneNow("Login");
        GS.Inst.Print_V = options.Print;
        GS.Inst.Last_10Sec_Bet = options.Last10SecBet;
        GS.Inst._userData.UID = options.User;
        GS.Inst._userData.UPASS = options.Password;
        PreeLoader.Inst.Show();
        // The loader stays up until the launch reply arrives.
        SocketHandler.Inst.SendData(SocketEventManager.Inst.AppLunchDetails(options.User, options.Password));
    }

    public void Frame()
    {
        Runtime.Frame(FrameDelta());
        // Only a non-null Scene triggers the switch, and only on the first frame Home is the
        // active scene.
        if (!sentToGame && options.Scene != null && SceneManager.GetActiveScene().name == "Home")
        {
            sentToGame = true;
            SceneManager.LoadScene(options.Scene);
        }
    }

    /// <summary>Carries out one typed action; returns what it prints.</summary>
    public string Do(string line)
    {
        // At most three parts, so "type Input_Name hello world" keeps "hello world" whole as
        // parts[2].
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        // A missing argument throws ArgumentException, which Program prints as the action's
        // output.
        string arg(int i) => parts.Length > i ? parts[i] : throw new ArgumentException("missing argument: " + line);
        switch (parts[0])
        {
            case "click": return Click(Target(arg(1)), 0);
            case "rclick": return Click(Target(arg(1)), 1);
            // Holds the button down for the given seconds, then runs one more frame so the release
            // is seen.
            case "hold":
                Press(Target(arg(1)), 0);
                Wait(float.Parse(arg(2), CultureInfo.InvariantCulture));
                Input.Release(0);
                Frame();
                return "";
            case "hover":
                var target = Target(arg(1));
                // The previously hovered object gets pointer-exit before the new one gets
                // pointer-enter.
                if (hovered != null) foreach (var h in hovered.GetComponents<IPointerExitHandler>()) h.OnPointerExit(new PointerEventData());
                hovered = target;
                foreach (var h in target.GetComponents<IPointerEnterHandler>()) h.OnPointerEnter(new PointerEventData());
                return "";
            case "type":
                // Sets the text directly; with no third part the field is cleared.
                Target(arg(1)).GetComponent<InputField>().text = parts.Length > 2 ? parts[2] : "";
                return "";
            case "toggle":
                Target(arg(1)).GetComponent<Toggle>().Click();
                return "";
            case "wait": Wait(float.Parse(arg(1), CultureInfo.InvariantCulture)); return "";
            case "scene": SceneManager.LoadScene(arg(1)); Frame(); return "";
            case "show": return Show();
            default: return "unknown action: " + parts[0];
        }
    }

    /// <summary>An object by name, or by path "Parent/Child" from a named object.</summary>
    public static GameObject Target(string name)
    {
        // The first segment comes from GameObject.Find. Each later segment is searched depth-first
        // through all descendants, not only direct children, and the first match in child order
        // wins.
        var path = name.Split('/');
        var go = GameObject.Find(path[0]) ?? throw new ArgumentException("no object named " + path[0]);
        foreach (var step in path.Skip(1))
            go = Descendant(go.transform, step)?.gameObject ?? throw new ArgumentException("no object named " + name);
        return go;
    }

    static Transform Descendant(Transform t, string name)
    {
        foreach (Transform c in t)
        {
            if (c.gameObject.name == name) return c;
            var d = Descendant(c, name);
            if (d != null) return d;
        }
        return null;
    }

    string Click(GameObject target, int button)
    {
        // A left click on a Button goes through Button.Click and reports when the button is not
        // interactable. Other cases simulate a press, a frame, a release and another frame.
        var b = target.GetComponent<Button>();
        if (b != null && button == 0)
        {
            if (!b.Click()) return target.name + " is not interactable";
            Frame();
            return "";
        }
        Press(target, button);
        Frame();
        Input.Release(button);
        Frame();
        return "";
    }

    void Press(GameObject target, int button)
    {
        // The pointer is placed at the target's transform position before the press.
        Input.mousePosition = target.transform.position;
        Input.Press(button);
        Frame();
    }

    /// <summary>Every text on screen (active, and no closed panel above it) with its object's name.</summary>
    public static string Show()
    {
        var sb = new StringBuilder();
        foreach (var go in AllLive())
        {
            // A text counts only when it and every ancestor are active and have a positive x
            // scale.
            if (!OnScreen(go.transform)) continue;
            // Text is tried before TextMeshProUGUI. Newlines are escaped so each entry stays on
            // one output line.
            var text = go.GetComponent<Text>()?.text ?? go.GetComponent<TMPro.TextMeshProUGUI>()?.text;
            if (!string.IsNullOrEmpty(text)) sb.AppendLine(go.name + ": " + text.Replace("\n", "\\n"));
        }
        return sb.ToString();
    }

    static bool OnScreen(Transform t) => t == null || (t.gameObject.activeSelf && t.localScale.x > 0 && OnScreen(t.parent));

    /// <summary>
    /// Distinct lists each object once, although it may carry several components.
    /// </summary>
    static IEnumerable<GameObject> AllLive() => Runtime.FindAll<Component>().Select(c => c.gameObject).Distinct();
}
