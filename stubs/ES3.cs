// Replacement for Easy Save 3's auto-save manager: Current is the scene's manager, settings.path
// is relative to Application.persistentDataPath; Save writes each scene object's active state,
// position, size and BoxCollider2D size and offset by its path of names (each with its place among
// same-named siblings, which scripts reordering siblings leave as it is), Load reads them back into
// the scene (first as the manager wakes).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public class ES3AutoSaveMgr : MonoBehaviour
{
    public class ES3Settings
    {
        public string path = "SaveFile.es3";
    }

    public static ES3AutoSaveMgr Current;
    public ES3Settings settings = new ES3Settings();

    /// <summary>Loads the file as the scene wakes, the real manager's default load event.</summary>
    void Awake()
    {
        Current = this;
        Load();
    }

    string FullPath => Path.Combine(Application.persistentDataPath, settings.path);

    static string PathOf(Transform t) =>
        (t.parent == null ? "" : PathOf(t.parent) + "/") + t.name + ":" + t.Siblings.TakeWhile(s => s != t).Count(s => s.name == t.name);

    static IEnumerable<Transform> SceneObjects() => Engine.Live().Select(g => g.transform);

    public void Save()
    {
        var lines = new List<string>();
        foreach (Transform t in SceneObjects())
        {
            Vector2 size = t is RectTransform rt ? rt.sizeDelta : Vector2.zero;
            BoxCollider2D c = t.GetComponent<BoxCollider2D>() ?? new BoxCollider2D();
            lines.Add(string.Join("\t", PathOf(t), t.gameObject.activeSelf ? "1" : "0",
                F(t.localPosition.x), F(t.localPosition.y), F(t.localPosition.z), F(size.x), F(size.y),
                F(c.size.x), F(c.size.y), F(c.offset.x), F(c.offset.y)));
        }
        File.WriteAllLines(FullPath, lines);
    }

    public void Load()
    {
        if (!File.Exists(FullPath)) return;
        Dictionary<string, Transform> scene = SceneObjects().GroupBy(PathOf).ToDictionary(g => g.Key, g => g.First());
        var loaded = new List<(Transform, bool)>();
        foreach (string line in File.ReadAllLines(FullPath))
        {
            string[] f = line.Split('\t');
            if (f.Length != 11 || !scene.TryGetValue(f[0], out Transform t)) continue;
            t.localPosition = new Vector3(P(f[2]), P(f[3]), P(f[4]));
            if (t is RectTransform rt) rt.sizeDelta = new Vector2(P(f[5]), P(f[6]));
            if (t.GetComponent<BoxCollider2D>() is BoxCollider2D c)
            {
                c.size = new Vector2(P(f[7]), P(f[8]));
                c.offset = new Vector2(P(f[9]), P(f[10]));
            }
            // A hidden parent's children are left as the scene has them: the script that shows
            // the parent picks them (the menu opens on its home panel).
            if (t.parent == null || t.parent.gameObject.activeInHierarchy) loaded.Add((t, f[1] == "1"));
        }
        // Active states last: scripts woken or stopped by them see every object in place.
        foreach ((Transform t, bool active) in loaded) t.gameObject.SetActive(active);
    }

    static string F(float v) => v.ToString("R", CultureInfo.InvariantCulture);
    static float P(string s) => float.Parse(s, CultureInfo.InvariantCulture);
}
