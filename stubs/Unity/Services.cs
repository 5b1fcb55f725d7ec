// Stand-in of the Unity engine (not Unity): time, input from the host, 2D raycasts, scenes,
// PlayerPrefs, Resources, Application paths, logging and audio.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        /// <summary>Unity's default maximum frame time.</summary>
        public static float maximumDeltaTime => 1f / 3f;
    }

    public enum KeyCode { Mouse0 = 323, Mouse1 = 324, Mouse2 = 325 }

    /// <summary>Mouse state for one frame, set by the host before the frame runs.</summary>
    public static class Input
    {
        static readonly bool[] down = new bool[3], held = new bool[3], up = new bool[3];
        public static Vector3 mousePosition { get; set; }

        public static void Press(int button) { down[button] = true; held[button] = true; }
        public static void Release(int button) { up[button] = true; held[button] = false; }

        public static bool GetMouseButtonDown(int button) => down[button];
        public static bool GetMouseButtonUp(int button) => up[button];
        public static bool GetMouseButton(int button) => held[button];
        public static bool GetKey(KeyCode key) => key >= KeyCode.Mouse0 && held[key - KeyCode.Mouse0];

        internal static void EndFrame() { Array.Clear(down); Array.Clear(up); }
    }

    public class Camera : Component
    {
        static readonly Camera theCamera = new Camera();
        /// <summary>There is no view: screen and world points are the same.</summary>
        public static Camera main => theCamera;
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
    }

    public static class Physics2D
    {
        /// <summary>The collider whose object stands at the point (within its box), the nearest first.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            Collider2D best = null;
            float bestDist = float.MaxValue;
            foreach (var col in Runtime.FindAll<BoxCollider2D>())
            {
                if (!col.enabled) continue;
                var p = col.transform.position;
                float dx = Math.Abs(p.x - origin.x), dy = Math.Abs(p.y - origin.y);
                // The box is the collider's size around the object's position, untouched by scale
                // or offset, and the direction is never read. Unity casts along the direction and
                // scales the box with the transform; here a hit only means the origin lies inside
                // the box, with the nearest centre winning.
                if (dx > col.size.x / 2 || dy > col.size.y / 2) continue;
                float d = dx * dx + dy * dy;
                if (d < bestDist) { bestDist = d; best = col; }
            }
            return new RaycastHit2D { collider = best };
        }
    }

    public static class Debug
    {
        public static Action<string> Output = Console.WriteLine;
        public static void Log(object message) => Output?.Invoke(message?.ToString() ?? "Null");
        /// <summary>
        /// Warnings and errors print like any log with no level attached, while Unity marks each
        /// with its type.
        /// </summary>
        public static void LogWarning(object message) => Log(message);
        public static void LogError(object message) => Log(message);
        public static void LogException(Exception e) => Log(e.ToString());
    }

    public static class Application
    {
        public static string dataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Data");
        public static string temporaryCachePath { get; set; } = Path.Combine(Path.GetTempPath(), "terminal-cache");
        /// <summary>
        /// This is the same folder as dataPath, unlike Unity, where persistent data has its own
        /// per-user folder.
        /// </summary>
        public static string persistentDataPath => dataPath;
    }

    /// <summary>Kept in a JSON file under the data folder, or in memory when File is null.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        /// <summary>Where the prefs are kept; null keeps them in memory (tests).</summary>
        public static string File
        {
            get => file;
            set
            {
                file = value;
                values = file != null && System.IO.File.Exists(file)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(file))
                    : new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Each change is written to the file at once, while Unity keeps changes in memory until
        /// Save or quit.
        /// </summary>
        public static void SetString(string key, string value) { values[key] = value; Save(); }
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) => SetString(key, value.ToString());
        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteKey(string key) { values.Remove(key); Save(); }
        public static void DeleteAll() { values.Clear(); Save(); }
        public static void Save()
        {
            if (file == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            System.IO.File.WriteAllText(file, JsonSerializer.Serialize(values));
        }
    }

    public class Sprite : Object
    {
        public static Sprite Placeholder(string name) => new Sprite { name = name };
    }

    public static class Resources
    {
        /// <summary>The art is not here: every load gives a blank placeholder named after its path.</summary>
        public static T Load<T>(string path) where T : Object
        {
            // Never null, even for a path with no asset, where Unity's Load gives null.
            var o = (T)Activator.CreateInstance(typeof(T), true);
            o.name = path;
            return o;
        }
        public static Object Load(string path, Type type)
        {
            var o = (Object)Activator.CreateInstance(type, true);
            o.name = path;
            return o;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static string active = "";
        /// <summary>The scenes in the build, by index; index 1 is Login and 2 is Home.</summary>
        public static List<string> ScenesInBuild = new List<string> { "Splash", "Login", "Home" };

        public static void LoadScene(string sceneName) => Runtime.RequestScene(sceneName);
        public static void LoadScene(int sceneBuildIndex) => Runtime.RequestScene(ScenesInBuild[sceneBuildIndex]);
        public static Scene GetActiveScene() => new Scene { name = active, buildIndex = ScenesInBuild.IndexOf(active) };
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
}
