// Stands in for the Unity engine: Resources.Load and the assets it gives (TextAsset, ScriptableObject, prefabs, blank art).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Loads from a resources folder by path without extension, as the engine does. What a file becomes:
    /// "name.prefab.json" is a prefab (a blank placeholder object naming its components and children),
    /// "name.asset.json" is a ScriptableObject whose fields it holds, any other "name.ext" is a TextAsset
    /// of its bytes, or a blank Sprite/Texture/AudioClip/Material/RuntimeAnimatorController when art is asked
    /// for. Art asked for by type is a blank object of that name even when no file stands there.
    /// </summary>
    public static class Resources
    {
        private static string root;
        private static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        internal static string Root
        {
            get { return root ?? (root = FindDefaultRoot()); }
            set { root = value; }
        }

        private static string FindDefaultRoot()
        {
            // Walks up from the working directory, then from the application base directory, to
            // the first ancestor holding 002_RKY011/Resources; Unity reads every Resources folder
            // of the project instead.
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "002_RKY011", "Resources");
                    if (Directory.Exists(candidate)) return candidate;
                }
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "002_RKY011", "Resources");
        }

        internal static void ClearCache() { cache.Clear(); }

        public static Object Load(string path) { return LoadAs(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)LoadAs(path, typeof(T)); }

        /// <summary>
        /// Returns an operation that is already done and frees nothing, not even the load cache;
        /// Unity unloads assets nothing refers to.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        public static void UnloadAsset(Object assetToUnload)
        {
            // Only drops the cache entries holding this very object, so a later Load builds a new
            // one; nothing is freed or destroyed, where Unity unloads the asset's data from
            // memory.
            foreach (var key in cache.Where(p => p.Value == (object)assetToUnload).Select(p => p.Key).ToList()) cache.Remove(key);
        }

        internal static Object LoadAs(string path, Type type)
        {
            if (cache.TryGetValue((path, type), out Object cached) && cached) return cached;
            Object loaded = LoadUncached(path, type);
            if (loaded != null) cache[(path, type)] = loaded;
            return loaded;
        }

        private static Object LoadUncached(string path, Type type)
        {
            string dir = ResolveDir(Path.GetDirectoryName(path.Replace('\\', '/')) ?? string.Empty);
            string name = Path.GetFileName(path);
            string[] files = dir == null ? new string[0] : Directory.GetFiles(dir).Where(f => !f.EndsWith(".meta")).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            string prefab = files.FirstOrDefault(f => Same(Path.GetFileName(f), name + ".prefab.json"));
            string asset = files.FirstOrDefault(f => Same(Path.GetFileName(f), name + ".asset.json"));
            string plain = files.FirstOrDefault(f => Same(Path.GetFileNameWithoutExtension(f), name));

            bool wantsObject = type == typeof(Object);
            if (prefab != null && (wantsObject || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)))
            {
                GameObject go = (GameObject)LoadJson(path + "\u0000prefab", prefab, typeof(GameObject));
                if (type == typeof(GameObject) || wantsObject) return go;
                return go.GetComponent(type);
            }
            if (asset != null && (wantsObject || typeof(ScriptableObject).IsAssignableFrom(type)))
            {
                return LoadJson(path + "\u0000asset", asset, type);
            }
            if (type == typeof(TextAsset) || (wantsObject && plain != null && ArtTypeOf(plain) == null))
            {
                return plain == null ? null : new TextAsset(File.ReadAllBytes(plain)) { name = name };
            }
            // When a type of art is asked for, a blank object of that name is made even if no file
            // exists, so Load never returns null for it; Unity's Resources.Load gives null for a
            // missing asset.
            Type art = wantsObject ? (plain == null ? null : ArtTypeOf(plain)) : type;
            if (art == typeof(Texture)) art = typeof(Texture2D);
            if (art == null || art.IsAbstract || !IsArt(art)) return null;
            Object blank = (Object)Activator.CreateInstance(art, true);
            blank.name = name;
            if (plain != null && blank is Texture tex) tex.ReadSize(plain);
            if (plain != null && blank is Sprite sprite) sprite.ReadSize(plain);
            return blank;
        }

        private static Object LoadJson(string key, string file, Type type)
        {
            if (cache.TryGetValue((key, typeof(Object)), out Object cached) && cached) return cached;
            using JsonDocument doc = JsonDocument.Parse(File.ReadAllBytes(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            Object made = type == typeof(GameObject) ? MakePrefab(doc.RootElement, null) : MakeScriptableObject(doc.RootElement, type, file);
            if (made != null) cache[(key, typeof(Object))] = made;
            return made;
        }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        private static bool IsArt(Type t)
        {
            return typeof(Texture).IsAssignableFrom(t) || typeof(Sprite).IsAssignableFrom(t) || typeof(AudioClip).IsAssignableFrom(t)
                || typeof(Material).IsAssignableFrom(t) || typeof(RuntimeAnimatorController).IsAssignableFrom(t);
        }

        private static Type ArtTypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": case ".bmp": return typeof(Texture2D);
                case ".wav": case ".mp3": case ".ogg": case ".aif": return typeof(AudioClip);
                case ".mat": return typeof(Material);
                case ".controller": case ".overridecontroller": return typeof(RuntimeAnimatorController);
                default: return null;
            }
        }

        /// <summary>The folder under the root, each part matched without regard to case.</summary>
        private static string ResolveDir(string relative)
        {
            string dir = Root;
            foreach (string part in relative.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                if (!Directory.Exists(dir)) return null;
                dir = Directory.GetDirectories(dir).FirstOrDefault(d => Same(Path.GetFileName(d), part));
                if (dir == null) return null;
            }
            return Directory.Exists(dir) ? dir : null;
        }

        /// <summary>
        /// {"name":"Rank","active":true,"tag":"UIScreen","components":["Canvas",{"type":"UnityEngine.UI.Text","fields":{"text":"1"}}],"children":[...]}.
        /// Fields are filled once the whole tree stands, so that "./child/path" can name an object of the same prefab.
        /// </summary>
        private static GameObject MakePrefab(JsonElement e, Transform parent, List<(Component, JsonElement)> fills = null)
        {
            bool root = fills == null;
            if (root) fills = new List<(Component, JsonElement)>();
            GameObject go = new GameObject(JsonFields.Str(e, "name") ?? "GameObject", true);
            if (parent != null) go.transform.Attach(parent);
            if (e.TryGetProperty("tag", out JsonElement tag)) go.tag = tag.GetString();
            if (e.TryGetProperty("active", out JsonElement active) && active.ValueKind == JsonValueKind.False) go.SetActive(false);
            if (e.TryGetProperty("components", out JsonElement comps))
            {
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    string typeName = c.ValueKind == JsonValueKind.String ? c.GetString() : JsonFields.Str(c, "type");
                    Type t = JsonFields.FindType(typeName);
                    if (t == null || !typeof(Component).IsAssignableFrom(t))
                    {
                        Debug.LogWarning("Resources: no component type " + typeName);
                        continue;
                    }
                    Component comp = go.AddComponent(t);
                    if (c.ValueKind == JsonValueKind.Object && c.TryGetProperty("fields", out JsonElement fields)) fills.Add((comp, fields));
                }
            }
            if (e.TryGetProperty("children", out JsonElement children))
            {
                foreach (JsonElement child in children.EnumerateArray()) MakePrefab(child, go.transform, fills);
            }
            if (!root) return go;
            Transform outer = JsonFields.prefabRoot;
            JsonFields.prefabRoot = go.transform;
            try { foreach (var (comp, fields) in fills) JsonFields.Fill(comp, fields); }
            finally { JsonFields.prefabRoot = outer; }
            return go;
        }

        /// <summary>{"$type":"Entity_Lamp","field":1,...}; "$type" may be left out when Load&lt;T&gt; names the type.</summary>
        private static Object MakeScriptableObject(JsonElement e, Type type, string file)
        {
            Type t = type;
            string typeName = JsonFields.Str(e, "$type");
            if (typeName != null) t = JsonFields.FindType(typeName);
            if (t == null || !typeof(ScriptableObject).IsAssignableFrom(t) || t.IsAbstract || !type.IsAssignableFrom(t))
            {
                Debug.LogWarning("Resources: " + file + " names no usable ScriptableObject type");
                return null;
            }
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(t, true);
            Serialization.FillDefaults(so);
            JsonFields.Fill(so, e);
            so.name = Path.GetFileName(file).Replace(".asset.json", string.Empty);
            return so;
        }
    }

    /// <summary>Fills an object's serialized fields from JSON, by field name: numbers, strings, bools, enums (by name or number), arrays, lists, nested objects; a string in an engine-object field is a Resources path, or "./a/b" an object of the prefab being made.</summary>
    internal static class JsonFields
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>The root of the prefab whose fields are being filled.</summary>
        internal static Transform prefabRoot;

        internal static string Str(JsonElement e, string property)
        {
            return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(property, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
        }

        /// <summary>A type by full or short name, from any loaded assembly (engine types also by their bare name).</summary>
        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (types.TryGetValue(name, out Type found)) return found;
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            found = assemblies.Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null)
                ?? assemblies.Select(a => a.GetType("UnityEngine." + name, false) ?? a.GetType("UnityEngine.UI." + name, false)).FirstOrDefault(t => t != null)
                ?? assemblies.SelectMany(SafeTypes).FirstOrDefault(t => t.Name == name);
            types[name] = found;
            return found;
        }

        private static IEnumerable<Type> SafeTypes(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        internal static void Fill(object target, JsonElement e)
        {
            if (e.ValueKind != JsonValueKind.Object) return;
            foreach (FieldInfo f in Serialization.Fields(target.GetType()))
            {
                if (!Serialization.IsSerialized(f) || !e.TryGetProperty(f.Name, out JsonElement v)) continue;
                f.SetValue(target, Convert(v, f.FieldType));
            }
        }

        private static object Convert(JsonElement v, Type t)
        {
            if (v.ValueKind == JsonValueKind.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            if (t.IsEnum)
            {
                return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString()) : Enum.ToObject(t, v.GetInt64());
            }
            if (t == typeof(bool)) return v.GetBoolean();
            if (t.IsPrimitive || t == typeof(decimal))
            {
                return System.Convert.ChangeType(v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText(), t, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                if (v.ValueKind != JsonValueKind.String) return null;
                if (!v.GetString().StartsWith("./") || prefabRoot == null) return Resources.LoadAs(v.GetString(), t);
                Transform found = prefabRoot.Find(v.GetString().Substring(2));
                return found == null ? null : t == typeof(GameObject) ? found.gameObject : found.gameObject.GetComponent(t);
            }
            if (t.IsArray)
            {
                Type et = t.GetElementType();
                JsonElement[] items = v.EnumerateArray().ToArray();
                Array array = Array.CreateInstance(et, items.Length);
                for (int i = 0; i < items.Length; i++) array.SetValue(Convert(items[i], et), i);
                return array;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (JsonElement item in v.EnumerateArray()) list.Add(Convert(item, t.GetGenericArguments()[0]));
                return list;
            }
            object obj = Activator.CreateInstance(t, true);
            Fill(obj, v);
            return obj;
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] data;

        internal TextAsset(byte[] data) { this.data = data; }

        public byte[] bytes { get { return data; } }

        public string text { get { return new UTF8Encoding(false).GetString(data); } }
    }

    /// <summary>A data asset; Resources.Load reads its fields from "name.asset.json".</summary>
    public class ScriptableObject : Object { }

    /// <summary>Blank art: it holds its name and, for a PNG file, its size.</summary>
    public class Texture : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }

        internal void ReadSize(string file)
        {
            byte[] head = new byte[24];
            using (FileStream s = File.OpenRead(file))
            {
                // Only a file of at least 24 bytes whose bytes 1 to 3 read PNG gets a size, read
                // big-endian from bytes 16 to 23; any other image keeps 0 by 0, where Unity
                // reports the real size.
                if (s.Read(head, 0, 24) < 24 || head[1] != 'P' || head[2] != 'N' || head[3] != 'G') return;
            }
            width = (head[16] << 24) | (head[17] << 16) | (head[18] << 8) | head[19];
            height = (head[20] << 24) | (head[21] << 16) | (head[22] << 8) | head[23];
        }
    }

    public class Texture2D : Texture
    {
        private Color[] pixels;

        /// <summary>
        /// Until SetPixels is called, this gives width*height default colours (all channels zero)
        /// rather than the image's pixels as Unity would, and an empty array for a 0 by 0 texture.
        /// </summary>
        public Color[] GetPixels() { return pixels ?? new Color[width * height]; }

        public void SetPixels(Color[] colors) { pixels = colors; }

        /// <summary>
        /// Does nothing here; Unity uploads the changed pixels to the graphics card.
        /// </summary>
        public void Apply() { }
    }

    public sealed class Sprite : Object
    {
        private readonly Texture2D texture = new Texture2D();

        public Rect rect { get { return new Rect(0f, 0f, texture.width, texture.height); } }

        public Rect textureRect { get { return rect; } }

        internal void ReadSize(string file) { texture.ReadSize(file); }
    }

    /// <summary>
    /// Holds only its name: no length, channels or sample data as a Unity AudioClip has.
    /// </summary>
    public sealed class AudioClip : Object { }

    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        internal Material() { }

        /// <summary>A blank material of that shader (made by the movie stand-in).</summary>
        public Material(Shader shader) { name = shader == null ? string.Empty : shader.name; }

        public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }

        /// <summary>
        /// Nothing in this class ever adds to textures, so this gives null for every property name.
        /// </summary>
        public Texture GetTexture(string propertyName) { return textures.TryGetValue(propertyName, out Texture t) ? t : null; }

        /// <summary>Nothing is drawn; reports that the pass could not be set.</summary>
        public bool SetPass(int pass) { return false; }
    }

    public class RuntimeAnimatorController : Object { }

    /// <summary>A shader by name; nothing is drawn with it.</summary>
    public sealed class Shader : Object
    {
        /// <summary>
        /// Gives a new Shader named as asked for any name, and never null; Unity's Shader.Find
        /// returns null when no shader of that name exists.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }
}
