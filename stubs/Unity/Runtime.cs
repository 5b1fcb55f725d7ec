// Stand-in of the Unity engine (not Unity): the frame loop, object lifetime, Instantiate and
// scene loading. The host (the start, or a test) builds scenes and runs frames through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Runtime
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> loadedDuringScene = new List<MonoBehaviour>();
        static readonly List<(Object obj, float due)> toDestroy = new List<(Object, float)>();
        static string pendingScene;
        static int frame;

        /// <summary>True while a scene is being built: Awake waits until its fields are set.</summary>
        public static bool Loading { get; private set; }
        /// <summary>While true, new objects are prefabs (assets), never live.</summary>
        public static bool BuildingAsset { get; set; }
        /// <summary>Builds the named scene's objects; set by the host.</summary>
        public static Action<string> SceneBuilder;

        internal static void Register(GameObject go) => objects.Add(go);
        static bool Live(GameObject go) => !go.destroyed && !go.isAsset;

        /// <summary>
        /// Only an exact name is matched here. Unity's GameObject.Find also takes a path separated
        /// by slashes.
        /// </summary>
        internal static GameObject Find(string name) =>
            objects.FirstOrDefault(o => Live(o) && o.name == name && o.activeInHierarchy);

        internal static T FindObjectOfType<T>() where T : Object
        {
            foreach (var go in objects.ToList())
                if (Live(go) && go.activeInHierarchy)
                    foreach (var c in go.components) if (c is T t && !c.destroyed) return t;
            return null;
        }

        /// <summary>Every live, active component of the type.</summary>
        public static List<T> FindAll<T>() where T : Component =>
            objects.Where(o => Live(o) && o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).Where(c => !c.destroyed).ToList();

        internal static void Added(MonoBehaviour mb)
        {
            if (mb.gameObject.isAsset) return;
            if (Loading) { loadedDuringScene.Add(mb); return; }
            if (mb.gameObject.activeInHierarchy) Wake(mb);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                mb.CallMessage("Awake");
            }
            if (mb.enabled && !mb.destroyed) mb.CallMessage("OnEnable");
        }

        static IEnumerable<GameObject> Hierarchy(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToList())
                foreach (var g in Hierarchy(child.gameObject)) yield return g;
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            if (go.isAsset || (Loading && !active)) return;
            foreach (var g in Hierarchy(go).ToList())
            {
                if (g.activeInHierarchy != active) continue;
                foreach (var mb in g.components.OfType<MonoBehaviour>().ToList())
                {
                    if (Loading && loadedDuringScene.Contains(mb)) continue;
                    if (active) Wake(mb);
                    else
                    {
                        if (mb.awoken && mb.enabled) mb.CallMessage("OnDisable");
                        mb.coroutines.Clear();
                    }
                }
            }
        }

        // ---- the frame loop ----

        /// <summary>Runs one frame of dt seconds of game time.</summary>
        public static void Frame(float dt)
        {
            frame++;
            Time.deltaTime = dt;
            Time.time += dt;
            Time.frameCount = frame;
            foreach (var mb in Behaviours())
                if (!mb.started && mb.awoken && mb.enabled && Active(mb))
                {
                    mb.started = true;
                    mb.CallMessage("Start");
                }
            foreach (var mb in Behaviours())
                if (mb.started && mb.enabled && Active(mb)) mb.CallMessage("Update");
            foreach (var mb in Behaviours())
            {
                if (!Active(mb)) continue;
                for (int i = 0; i < mb.invokes.Count; i++)
                {
                    var inv = mb.invokes[i];
                    if (inv.due > Time.time + 1e-4f) continue;
                    if (inv.repeat < 0) mb.invokes.RemoveAt(i--);
                    else mb.invokes[i] = (inv.method, inv.due + inv.repeat, inv.repeat);
                    mb.CallMessage(inv.method);
                    if (!Active(mb)) break;
                }
                foreach (var c in mb.coroutines.ToList())
                    if (mb.coroutines.Contains(c) && c.waitUntil <= Time.time + 1e-4f) Step(mb, c);
            }
            foreach (var d in toDestroy.ToList())
                if (d.due <= Time.time) { toDestroy.Remove(d); DestroyNow(d.obj); }
            Input.EndFrame();
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadSceneNow(name);
            }
        }

        static bool Active(MonoBehaviour mb) => !mb.destroyed && !mb.gameObject.destroyed && mb.gameObject.activeInHierarchy;

        static List<MonoBehaviour> Behaviours() =>
            objects.Where(Live).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(m => !m.destroyed).ToList();

        internal static void Step(MonoBehaviour mb, Coroutine c)
        {
            if (c.frame == frame && c.started) return;
            c.frame = frame;
            c.started = true;
            while (c.stack.Count > 0)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); mb.coroutines.Remove(c); return; }
                if (!mb.coroutines.Contains(c)) return;
                if (!more) { c.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case WaitForSeconds w: c.waitUntil = Time.time + w.seconds; return;
                    // Any other yielded value, including null and a Coroutine, resumes on the next
                    // frame here. Unity instead waits for a yielded Coroutine to finish.
                    default: return;
                }
            }
            mb.coroutines.Remove(c);
        }

        // ---- lifetime ----

        internal static void DestroyLater(Object obj, float t) => toDestroy.Add((obj, Time.time + t));

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (var c in go.components.ToList()) DestroyNow(c);
                go.transform.SetParent(null);
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.awoken && !mb.gameObject.isAsset)
                {
                    if (mb.enabled && mb.gameObject.activeInHierarchy) mb.CallMessage("OnDisable");
                    mb.CallMessage("OnDestroy");
                    mb.coroutines.Clear();
                    mb.invokes.Clear();
                }
                c.destroyed = true;
                if (!(c is Transform)) c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        // ---- scenes ----

        internal static void RequestScene(string name) => pendingScene = name;

        /// <summary>Destroys the scene's objects (not those kept) and builds the named scene.</summary>
        public static void LoadSceneNow(string name)
        {
            foreach (var go in objects.Where(o => !o.keep && !o.isAsset && o.transform.parent == null).ToList())
                DestroyNow(go);
            foreach (var go in objects.Where(o => o.isAsset && !o.keep).ToList()) DestroyNow(go);
            SceneManager.active = name;
            Loading = true;
            try { SceneBuilder?.Invoke(name); }
            finally { Loading = false; }
            var woken = loadedDuringScene.ToList();
            loadedDuringScene.Clear();
            // All Awake calls run before any OnEnable here. Unity calls each script's OnEnable
            // right after its own Awake.
            foreach (var mb in woken)
                if (!mb.destroyed && mb.gameObject.activeInHierarchy && !mb.awoken) { mb.awoken = true; mb.CallMessage("Awake"); }
            foreach (var mb in woken)
                if (!mb.destroyed && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy) mb.CallMessage("OnEnable");
        }

        /// <summary>Destroys every object and resets time: a clean engine for the next test.</summary>
        public static void Reset()
        {
            foreach (var go in objects.Where(o => o.transform.parent == null).ToList()) DestroyNow(go);
            objects.Clear();
            toDestroy.Clear();
            loadedDuringScene.Clear();
            pendingScene = null;
            SceneManager.active = "";
            Time.time = 0;
            Input.EndFrame();
        }

        // ---- Instantiate ----

        internal static T Clone<T>(T original, Transform parent) where T : Object
        {
            var srcRoot = original as GameObject ?? ((Component)(object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            bool asset = BuildingAsset;
            BuildingAsset = false;
            GameObject dstRoot;
            try { dstRoot = CloneTree(srcRoot, map); }
            finally { BuildingAsset = asset; }
            dstRoot.name = srcRoot.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component sc) CopyFields(sc, (Component)pair.Value, map);
            if (parent != null) dstRoot.transform.SetParent(parent, false);
            foreach (var g in Hierarchy(dstRoot).ToList())
                foreach (var mb in g.components.OfType<MonoBehaviour>().ToList()) Added(mb);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.name) { activeSelfField = src.activeSelfField };
            map[src] = dst;
            map[src.transform] = dst.transform;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.gameObject = dst;
                dst.components.Add(nc);
                map[c] = nc;
            }
            foreach (var child in src.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(dst.transform, false);
            return dst;
        }

        static readonly Assembly engine = typeof(Runtime).Assembly;

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (var t = src.GetType(); t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                bool engineType = t.Assembly == engine;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly && t == typeof(MonoBehaviour)) continue;
                    if (!engineType && !(f.IsPublic || f.IsDefined(typeof(SerializeField))) ) continue;
                    if (f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    if (!engineType && !Serialized(f.FieldType)) continue;
                    if (f.IsInitOnly) continue;
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            }
            if (src is Transform st)
            {
                var dt = (Transform)dst;
                dt.localPosition = st.localPosition; dt.localScale = st.localScale; dt.eulerAngles = st.eulerAngles;
            }
            dst.OnCloned();
            if (dst is Behaviour b) b.enabledField(((Behaviour)src).enabled);
        }

        /// <summary>
        /// Outside the engine, only primitives, enums, strings, Unity objects, AnimationCurve, and
        /// arrays or Lists of these count as serialized here. So Instantiate copies no fields of a
        /// game's own [Serializable] classes or structs, unlike Unity, which copies them.
        /// </summary>
        static bool Serialized(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || (t.IsValueType && t.Assembly == engine)
            || typeof(Object).IsAssignableFrom(t) || t == typeof(AnimationCurve)
            || (t.IsArray && Serialized(t.GetElementType()))
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Serialized(t.GetGenericArguments()[0]));

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case Events.UnityEventBase e: return e.CloneFor(map);
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(Remap(a.GetValue(i), map), i);
                    return na;
                case IList l when v.GetType().IsGenericType:
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var item in l) nl.Add(Remap(item, map));
                    return nl;
                default: return v;
            }
        }
    }
}
