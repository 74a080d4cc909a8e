// Stand-in for assets and their loaders (AssetBundle as a zip file, AssetBundleManifest, Resources, TextAsset, Texture2D, Sprite, Font, Material) and Renderer, Collider, Collision, Camera, Canvas, TextAnchor.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// A zip archive whose entries are the assets, named by asset name with an optional extension.
    /// An asset is made from the entry's bytes by the requested type (see MakeAsset) and kept.
    /// </summary>
    public class AssetBundle : Object
    {
        Dictionary<string, byte[]> m_entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, Object> m_loaded = new Dictionary<string, Object>();

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle bundle = new AssetBundle();
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (entry.FullName.EndsWith("/")) continue;
                        MemoryStream data = new MemoryStream();
                        using (Stream s = entry.Open()) s.CopyTo(data);
                        bundle.m_entries[entry.FullName] = data.ToArray();
                    }
                }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'.");
                return null;
            }
            return bundle;
        }

        /// <summary>The entry named name, or whose name without extension or folder is name.</summary>
        string FindEntry(string name)
        {
            if (m_entries.ContainsKey(name)) return name;
            foreach (string entry in m_entries.Keys)
            {
                if (string.Equals(Path.ChangeExtension(entry, null), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(entry), name, StringComparison.OrdinalIgnoreCase))
                    return entry;
            }
            return null;
        }

        public bool Contains(string name)
        {
            return FindEntry(name) != null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public Object LoadAsset(string name, Type type)
        {
            string entry = FindEntry(name);
            if (entry == null) return null;
            string key = entry + "|" + type.FullName;
            Object asset;
            if (m_loaded.TryGetValue(key, out asset) && asset != null) return asset;
            asset = MakeAsset(entry, m_entries[entry], type);
            if (asset != null) m_loaded[key] = asset;
            return asset;
        }

        /// <summary>Frees the bundle; with true the assets loaded from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object asset in m_loaded.Values) asset.m_destroyed = true;
            m_loaded.Clear();
            m_entries.Clear();
            m_destroyed = true;
        }

        static readonly string[] TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt", ".lua" };

        /// <summary>
        /// By the requested type: TextAsset, AudioClip (16-bit PCM WAV), AssetBundleManifest (text),
        /// blank GameObject (a prefab outside the scene), Sprite, Texture2D or Font named after the
        /// asset. For Object: TextAsset for text files, AudioClip for .wav, GameObject otherwise.
        /// </summary>
        internal static Object MakeAsset(string entry, byte[] bytes, Type type)
        {
            string name = Path.GetFileNameWithoutExtension(entry);
            string ext = Path.GetExtension(entry).ToLowerInvariant();
            if (type == typeof(Object))
                type = Array.IndexOf(TextExtensions, ext) >= 0 ? typeof(TextAsset) : ext == ".wav" ? typeof(AudioClip) : typeof(GameObject);
            Object asset;
            if (type == typeof(TextAsset)) asset = new TextAsset(bytes);
            else if (type == typeof(AudioClip)) asset = AudioClip.FromWav(name, bytes);
            else if (type == typeof(AssetBundleManifest)) asset = new AssetBundleManifest(Encoding.UTF8.GetString(bytes));
            else if (type == typeof(GameObject)) asset = new GameObject(name, false, false);
            else if (type == typeof(Sprite)) asset = new Sprite();
            else if (type == typeof(Texture2D)) asset = new Texture2D();
            else if (type == typeof(Font)) asset = new Font();
            else return null;
            if (asset != null) asset.name = name;
            return asset;
        }
    }

    /// <summary>Read from text lines "bundle: dep1 dep2".</summary>
    public class AssetBundleManifest : Object
    {
        Dictionary<string, string[]> m_deps = new Dictionary<string, string[]>();
        List<string> m_bundles = new List<string>();

        internal AssetBundleManifest(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0) continue;
                string bundle = line.Substring(0, colon).Trim();
                m_bundles.Add(bundle);
                m_deps[bundle] = line.Substring(colon + 1).Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public string[] GetAllAssetBundles()
        {
            return m_bundles.ToArray();
        }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] deps;
            return m_deps.TryGetValue(assetBundleName, out deps) ? (string[])deps.Clone() : new string[0];
        }

        /// <summary>The dependencies and theirs, each once.</summary>
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Stack<string> todo = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (todo.Count > 0)
            {
                string dep = todo.Pop();
                if (all.Contains(dep) || dep == assetBundleName) continue;
                all.Add(dep);
                foreach (string next in GetDirectDependencies(dep)) todo.Push(next);
            }
            return all.ToArray();
        }
    }

    /// <summary>Files under Application.dataPath + "/Resources", the path given without extension.</summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        /// <summary>The asset made from Resources/path.(any extension) as AssetBundle.MakeAsset does; null when absent.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string full = Application.dataPath + "/Resources/" + path;
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string[] files = Directory.GetFiles(dir, Path.GetFileName(full) + ".*");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
                if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(full))
                    return AssetBundle.MakeAsset(file, File.ReadAllBytes(file), systemTypeInstance);
            return null;
        }

        /// <summary>A blank asset of the type, named after the file (the built-in Arial.ttf gives the Font "Arial").</summary>
        public static Object GetBuiltinResource(Type type, string path)
        {
            return AssetBundle.MakeAsset(path, new byte[0], type);
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_bytes;

        internal TextAsset(byte[] bytes) { m_bytes = bytes; }

        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }

        public byte[] bytes { get { return m_bytes; } }
    }

    public class Texture2D : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Font : Object
    {
    }

    public class Material : Object
    {
        Dictionary<string, Vector2> m_offsets = new Dictionary<string, Vector2>();

        public Vector2 mainTextureScale = Vector2.one;

        public void SetTextureOffset(string propertyName, Vector2 offset)
        {
            m_offsets[propertyName] = offset;
        }
    }

    public class Renderer : Component
    {
        Material m_material;

        /// <summary>This renderer's own material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (m_material == null) m_material = new Material();
                return m_material;
            }
            set { m_material = value; }
        }
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
    }

    public class Camera : Behaviour
    {
    }

    public class Canvas : Behaviour
    {
    }

    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8,
    }
}
