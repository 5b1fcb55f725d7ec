// Replacement for the outside iTween plug-in, written from its callers: ScaleTo moves an object's
// localScale to the hash's x/y/z over its "time" (eased out), Hash builds the argument table.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeOutExpo }

    Vector3 from, to;
    float duration, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        var current = target.transform.localScale;
        var to = new Vector3(Get(args, "x", current.x), Get(args, "y", current.y), Get(args, "z", current.z));
        float time = Get(args, "time", 1f);
        var old = target.GetComponent<iTween>();
        if (old != null) Destroy(old);
        if (time <= 0 || !target.activeInHierarchy)
        {
            target.transform.localScale = to;
            return;
        }
        var tween = target.AddComponent<iTween>();
        tween.from = current;
        tween.to = to;
        tween.duration = time;
    }

    static float Get(Hashtable args, string key, float otherwise) =>
        args.ContainsKey(key) ? System.Convert.ToSingle(args[key]) : otherwise;

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed >= duration ? 1f : elapsed / duration;
        // Always this exponential ease-out: an easetype in the hash is not read, while iTween
        // applies it.
        float eased = t >= 1f ? 1f : 1f - (float)System.Math.Pow(2, -10 * t);
        transform.localScale = Vector3.Lerp(from, to, eased);
        if (t >= 1f) Destroy(this);
    }
}
