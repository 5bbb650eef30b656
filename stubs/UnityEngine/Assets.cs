// Stand-in for UnityEngine.Resources, TextAsset, AssetBundle and PlayerPrefs.
// Resources.Load reads files under Assets/Resources. An AssetBundle is a zip file whose entries are its
// assets: text entries load as TextAsset, a ".prefab" entry is a small JSON tree of named GameObjects
// (see PrefabAsset), ".png"/".jpg" as Texture2D or Sprite, other entries are handed to the loaders that
// other stand-ins register by extension.
// PlayerPrefs are kept in <persistentDataPath>/PlayerPrefs.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_bytes = bytes; }
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
        public byte[] bytes => m_bytes;
        public override string ToString() => text;
    }

    /// <summary>Stand-in only: turns a file's bytes into an asset of the wanted type.</summary>
    public static class AssetLoaders
    {
        static readonly Dictionary<string, Func<string, byte[], Type, Object>> s_byExt =
            new Dictionary<string, Func<string, byte[], Type, Object>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Other stand-ins register loaders for their file kinds (".png" for textures, ...).</summary>
        public static void Register(string ext, Func<string, byte[], Type, Object> loader) => s_byExt[ext] = loader;

        internal static Object Load(string file, byte[] data, Type want)
        {
            string ext = Path.GetExtension(file);
            string name = Path.GetFileNameWithoutExtension(file);
            if (ext.Equals(".prefab", StringComparison.OrdinalIgnoreCase) && (want == typeof(Object) || want == typeof(GameObject)))
                return PrefabAsset.Build(Encoding.UTF8.GetString(data));
            if ((ext.Equals(".png", StringComparison.OrdinalIgnoreCase) || ext.Equals(".jpg", StringComparison.OrdinalIgnoreCase))
                && (want == typeof(Object) || want == typeof(Texture) || want == typeof(Texture2D) || want == typeof(Sprite)))
            {
                Texture2D tex = Texture2D.Decode(name, data);
                if (tex != null && want == typeof(Sprite)) return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                if (tex != null) return tex;
            }
            if (want != typeof(TextAsset) && s_byExt.TryGetValue(ext, out var loader))
            {
                Object o = loader(name, data, want);
                if (o != null) return o;
            }
            // Any file kind not matched above loads as a TextAsset when Object or TextAsset is
            // wanted, while Unity treats only text extensions such as .txt, .json or .bytes as
            // TextAssets.
            if (want == typeof(Object) || want == typeof(TextAsset)) return new TextAsset(name, data);
            return null;
        }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type systemTypeInstance)
        {
            // Only Assets/Resources is searched, while Unity looks in every Resources folder of
            // the project; among same-named files, the first in sorted order that gives the wanted
            // type wins.
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full), stem = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir).Where(f => Path.GetFileNameWithoutExtension(f) == stem).OrderBy(f => f))
            {
                Object o = AssetLoaders.Load(f, File.ReadAllBytes(f), systemTypeInstance);
                if (o != null && systemTypeInstance.IsInstanceOfType(o)) return o;
            }
            return null;
        }
        /// <summary>
        /// Only a garbage collection runs here; no asset is released as in Unity.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { GC.Collect(); return new AsyncOperation(); }
    }

    public class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> m_entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        AssetBundle(string name, Stream zip)
        {
            this.name = name;
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read))
                foreach (ZipArchiveEntry e in archive.Entries)
                {
                    if (e.FullName.EndsWith("/")) continue;
                    using (var s = e.Open())
                    using (var m = new MemoryStream()) { s.CopyTo(m); m_entries[e.FullName] = m.ToArray(); }
                }
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            return Open(Path.GetFileName(path), File.ReadAllBytes(path));
        }
        static AssetBundle Open(string name, byte[] data)
        {
            try { return new AssetBundle(name, new MemoryStream(data)); }
            catch (InvalidDataException) { Debug.LogError("Failed to read data for the AssetBundle '" + name + "'."); return null; }
        }

        string Find(string assetName)
        {
            if (m_entries.ContainsKey(assetName)) return assetName;
            return m_entries.Keys.FirstOrDefault(k => Path.GetFileName(k).Equals(assetName, StringComparison.OrdinalIgnoreCase))
                ?? m_entries.Keys.FirstOrDefault(k => Path.GetFileNameWithoutExtension(k).Equals(assetName, StringComparison.OrdinalIgnoreCase));
        }
        public bool Contains(string assetName) => Find(assetName) != null;
        public T LoadAsset<T>(string assetName) where T : Object => (T)LoadAsset(assetName, typeof(T));
        public Object LoadAsset(string assetName) => LoadAsset(assetName, typeof(Object));
        public Object LoadAsset(string assetName, Type type)
        {
            string key = Find(assetName);
            if (key == null) return null;
            Object o = AssetLoaders.Load(key, m_entries[key], type);
            return o != null && type.IsInstanceOfType(o) ? o : null;
        }
        /// <summary>
        /// The argument is ignored, so objects already loaded from the bundle live on, whereas
        /// Unity destroys them when it is true.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { m_destroyed = true; }
    }

    /// <summary>
    /// Stand-in only: a prefab asset as JSON. A node is
    /// {"name": "...", "active": true, "rect": true, "components": [{"type": "Full.TypeName", "fields": {...}}], "children": [...]}.
    /// A field value "@path/to/child" (optionally ":TypeName") refers to a node of the same prefab ("@" is the
    /// root); a TextAsset is given by its text; other values are set as they are. The tree is an asset: nothing
    /// in it runs until it is instantiated.
    /// </summary>
    public static class PrefabAsset
    {
        public static GameObject Build(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                var pending = new List<Action>();
                GameObject root = Node(doc.RootElement, null, pending);
                foreach (Action a in pending) a();
                return root;
            }
        }

        static GameObject Node(JsonElement e, Transform parent, List<Action> pending)
        {
            var go = new GameObject(e.TryGetProperty("name", out var n) ? n.GetString() : "GameObject", true);
            if (e.TryGetProperty("rect", out var r) && r.GetBoolean()) go.AttachComponent(new RectTransform());
            if (e.TryGetProperty("active", out var a)) go.m_activeSelf = a.GetBoolean();
            if (parent != null) { go.transform.m_parent = parent; parent.m_children.Add(go.transform); }
            if (e.TryGetProperty("components", out var comps))
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    string typeName = c.GetProperty("type").GetString();
                    Type t = FindType(typeName);
                    if (t == null || !typeof(Component).IsAssignableFrom(t))
                    {
                        Debug.LogWarning("The referenced script (" + typeName + ") on this Behaviour is missing!");
                        continue;
                    }
                    Component comp = t == typeof(RectTransform) ? go.transform as RectTransform : null;
                    if (comp == null) { comp = (Component)Activator.CreateInstance(t, true); go.AttachComponent(comp); }
                    if (c.TryGetProperty("fields", out var fields))
                    {
                        JsonElement fieldsCopy = fields.Clone();
                        pending.Add(() => SetFields(comp, fieldsCopy));
                    }
                }
            if (e.TryGetProperty("children", out var children))
                foreach (JsonElement c in children.EnumerateArray()) Node(c, go.transform, pending);
            return go;
        }

        internal static Type FindType(string name)
        {
            return Engine.GameTypes().FirstOrDefault(x => x.FullName == name) ?? Engine.GameTypes().FirstOrDefault(x => x.Name == name);
        }

        static void SetFields(Component comp, JsonElement fields)
        {
            foreach (JsonProperty p in fields.EnumerateObject())
            {
                System.Reflection.FieldInfo f = null;
                for (Type t = comp.GetType(); t != null && f == null; t = t.BaseType)
                    f = t.GetField(p.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                                           System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (f == null) { Debug.LogWarning("Prefab field " + comp.GetType().Name + "." + p.Name + " not found"); continue; }
                if (p.Value.ValueKind == JsonValueKind.String && p.Value.GetString().StartsWith("@"))
                    f.SetValue(comp, Resolve(comp.transform.root, p.Value.GetString().Substring(1), f.FieldType));
                else
                    f.SetValue(comp, JsonUtility.ConvertElement(p.Value, f.FieldType));
            }
        }

        static object Resolve(Transform root, string reference, Type fieldType)
        {
            string path = reference, typeName = null;
            int colon = reference.IndexOf(':');
            if (colon >= 0) { path = reference.Substring(0, colon); typeName = reference.Substring(colon + 1); }
            Transform t = path.Length == 0 ? root : root.Find(path);
            if (t == null) return null;
            if (typeName != null) return t.gameObject.GetComponent(FindType(typeName));
            if (fieldType == typeof(GameObject)) return t.gameObject;
            return t.gameObject.GetComponent(fieldType);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> s_values;
        static string s_file;
        static readonly object s_lock = new object();

        static Dictionary<string, JsonElement> Values()
        {
            string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
            if (s_values == null || s_file != file)
            {
                s_file = file;
                s_values = File.Exists(file)
                    ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))
                    : new Dictionary<string, JsonElement>();
            }
            return s_values;
        }
        static void Set(string key, object v)
        {
            // Each set writes the whole JSON file at once, while Unity keeps changes in memory
            // until Save or quit.
            lock (s_lock) { Values()[key] = JsonSerializer.SerializeToElement(v); Save(); }
        }
        static bool TryGet(string key, JsonValueKind kind, out JsonElement e)
        {
            lock (s_lock) return Values().TryGetValue(key, out e) && e.ValueKind == kind;
        }

        public static void SetString(string key, string value) => Set(key, value ?? "");
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, (double)value);
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) =>
            TryGet(key, JsonValueKind.String, out var e) ? e.GetString() : defaultValue;
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) =>
            TryGet(key, JsonValueKind.Number, out var e) && e.TryGetInt32(out int v) ? v : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) =>
            TryGet(key, JsonValueKind.Number, out var e) ? (float)e.GetDouble() : defaultValue;
        public static void Save()
        {
            lock (s_lock)
                if (s_values != null) File.WriteAllText(s_file, JsonSerializer.Serialize(s_values));
        }
    }
}
