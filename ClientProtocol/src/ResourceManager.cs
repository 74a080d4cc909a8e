using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

namespace com.pelneno.manager
{
    /// <summary>
    /// An asset bundle that ResourceManager loads or holds: the bundle once downloaded (or the
    /// error), its dependencies, and how many loads hold it.
    /// </summary>
    public class AssetBundleInfo
    {
        public AssetBundle m_AssetBundle;
        public int m_ReferencedCount;
        public string m_Error;
        public string[] m_Dependencies;
        public WWW m_WWW;
    }

    /// <summary>
    /// Loading one asset from a bundle; yield it in a coroutine. It is done once the asset is loaded
    /// (GetAsset) or the bundle or the asset failed (m_Error).
    /// </summary>
    public class AssetBundleAssetOperation : IEnumerator
    {
        public string m_BundleName;
        public string m_AssetName;
        public Type m_Type;
        public UnityEngine.Object m_Asset;
        public string m_Error;
        protected bool m_Done;

        public AssetBundleAssetOperation(string bundleName, string assetName, Type type)
        {
            m_BundleName = bundleName;
            m_AssetName = assetName;
            m_Type = type;
        }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return !m_Done;
        }

        public void Reset()
        {
        }

        public T GetAsset<T>() where T : UnityEngine.Object
        {
            return m_Asset as T;
        }

        /// <summary>
        /// Called each frame by ResourceManager; loads the asset once the bundle and its
        /// dependencies are there. False when done.
        /// </summary>
        public virtual bool Update()
        {
            AssetBundleInfo bundle = ResourceManager.GetLoadedAssetBundle(m_BundleName, out m_Error);
            if (bundle != null)
            {
                m_Asset = bundle.m_AssetBundle.LoadAsset(m_AssetName, m_Type);
                if (m_Asset == null)
                {
                    m_Error = "There is no asset with name \"" + m_AssetName + "\" in " + m_BundleName;
                }
                m_Done = true;
            }
            else if (m_Error != null)
            {
                m_Done = true;
            }
            return !m_Done;
        }
    }

    /// <summary>
    /// Loading the manifest bundle; when done, its manifest becomes ResourceManager.AssetBundleManifestObject.
    /// </summary>
    public class AssetBundleManifestOperation : AssetBundleAssetOperation
    {
        public AssetBundleManifestOperation(string bundleName)
            : base(bundleName, "AssetBundleManifest", typeof(AssetBundleManifest))
        {
        }

        public override bool Update()
        {
            bool inProgress = base.Update();
            if (!inProgress && m_Asset != null)
            {
                ResourceManager.AssetBundleManifestObject = GetAsset<AssetBundleManifest>();
            }
            return inProgress;
        }
    }

    /// <summary>
    /// Loads asset bundles with WWW from BaseDownloadingURL + bundle name, with the dependencies the
    /// manifest (Initialize) gives, and keeps each with a count of the loads that hold it
    /// (UnloadAssetBundle releases one). Its Update advances the downloads and the operations.
    /// </summary>
    public class ResourceManager : MonoBehaviour
    {
        static string m_BaseDownloadingURL;
        public static string[] Variants = new string[0];
        public static AssetBundleManifest AssetBundleManifestObject;

        static Dictionary<string, AssetBundleInfo> m_Bundles = new Dictionary<string, AssetBundleInfo>();
        static List<AssetBundleAssetOperation> m_Operations = new List<AssetBundleAssetOperation>();

        /// <summary>
        /// Where the bundles are loaded from; the downloaded data (Util.GetRelativePath()) unless set.
        /// </summary>
        public static string BaseDownloadingURL
        {
            get { return m_BaseDownloadingURL ?? Util.GetRelativePath(); }
            set { m_BaseDownloadingURL = value; }
        }

        /// <summary>
        /// Loads the manifest bundle; the operation's end sets AssetBundleManifestObject.
        /// </summary>
        public static AssetBundleManifestOperation Initialize(string manifestName)
        {
            LoadBundle(manifestName);
            AssetBundleManifestOperation operation = new AssetBundleManifestOperation(manifestName);
            m_Operations.Add(operation);
            return operation;
        }

        /// <summary>
        /// Loads (or holds once more) the bundle and its dependencies, then the asset of that type.
        /// </summary>
        public static AssetBundleAssetOperation LoadAssetAsync(string bundleName, string assetName, Type type)
        {
            bundleName = RemapVariantName(bundleName);
            AssetBundleInfo info = LoadBundle(bundleName);
            if (info.m_Dependencies == null)
            {
                info.m_Dependencies = AssetBundleManifestObject == null ? new string[0] : AssetBundleManifestObject.GetAllDependencies(bundleName);
                for (int i = 0; i < info.m_Dependencies.Length; i++)
                {
                    info.m_Dependencies[i] = RemapVariantName(info.m_Dependencies[i]);
                }
            }
            foreach (string dependency in info.m_Dependencies)
            {
                LoadBundle(dependency);
            }
            AssetBundleAssetOperation operation = new AssetBundleAssetOperation(bundleName, assetName, type);
            m_Operations.Add(operation);
            return operation;
        }

        /// <summary>
        /// The bundle once it and its dependencies are loaded; else null, with the error when one
        /// failed or the bundle is not loaded at all (no error while they download).
        /// </summary>
        public static AssetBundleInfo GetLoadedAssetBundle(string bundleName, out string error)
        {
            AssetBundleInfo info;
            if (!m_Bundles.TryGetValue(bundleName, out info))
            {
                error = bundleName + " is not loaded";
                return null;
            }
            error = info.m_Error;
            if (info.m_AssetBundle == null)
            {
                return null;
            }
            if (info.m_Dependencies != null)
            {
                foreach (string dependency in info.m_Dependencies)
                {
                    AssetBundleInfo dependencyInfo;
                    m_Bundles.TryGetValue(dependency, out dependencyInfo);
                    if (dependencyInfo == null || dependencyInfo.m_AssetBundle == null)
                    {
                        error = dependencyInfo == null ? dependency + " is not loaded" : dependencyInfo.m_Error;
                        return null;
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// Releases one hold of the bundle and of its dependencies; one no load holds is unloaded.
        /// </summary>
        public static void UnloadAssetBundle(string bundleName)
        {
            bundleName = RemapVariantName(bundleName);
            AssetBundleInfo info;
            if (!m_Bundles.TryGetValue(bundleName, out info))
            {
                return;
            }
            UnloadBundle(bundleName);
            if (info.m_Dependencies != null)
            {
                foreach (string dependency in info.m_Dependencies)
                {
                    UnloadBundle(dependency);
                }
            }
        }

        public void LoadAsset(string bundleName, string assetName, LuaFunction func)
        {
            LoadAsset(bundleName, assetName, func, null);
        }

        /// <summary>
        /// Loads the asset, then calls func(asset, param); asset is nil when it failed.
        /// </summary>
        public void LoadAsset(string bundleName, string assetName, LuaFunction func, string param)
        {
            StartCoroutine(LoadAssetLua(bundleName, assetName, typeof(UnityEngine.Object), func, param));
        }

        public void LoadAssetSprite(string bundleName, string assetName, LuaFunction func)
        {
            LoadAssetSprite(bundleName, assetName, func, null);
        }

        /// <summary>
        /// Loads the asset as a Sprite, then calls func(sprite, param); sprite is nil when it failed.
        /// </summary>
        public void LoadAssetSprite(string bundleName, string assetName, LuaFunction func, string param)
        {
            StartCoroutine(LoadAssetLua(bundleName, assetName, typeof(Sprite), func, param));
        }

        IEnumerator LoadAssetLua(string bundleName, string assetName, Type type, LuaFunction func, string param)
        {
            AssetBundleAssetOperation operation = LoadAssetAsync(bundleName, assetName, type);
            yield return operation;
            if (operation.m_Error != null)
            {
                Debug.LogError(operation.m_Error);
            }
            if (func != null)
            {
                func.Call(operation.m_Asset, param);
                func.Dispose();
            }
        }

        void Update()
        {
            foreach (KeyValuePair<string, AssetBundleInfo> pair in m_Bundles)
            {
                AssetBundleInfo info = pair.Value;
                if (info.m_WWW == null || !info.m_WWW.isDone)
                {
                    continue;
                }
                info.m_Error = info.m_WWW.error;
                if (info.m_Error == null)
                {
                    info.m_AssetBundle = info.m_WWW.assetBundle;
                    if (info.m_AssetBundle == null)
                    {
                        info.m_Error = pair.Key + " is not a valid asset bundle";
                    }
                }
                info.m_WWW.Dispose();
                info.m_WWW = null;
            }
            for (int i = m_Operations.Count - 1; i >= 0; i--)
            {
                if (!m_Operations[i].Update())
                {
                    m_Operations.RemoveAt(i);
                }
            }
        }

        static AssetBundleInfo LoadBundle(string bundleName)
        {
            AssetBundleInfo info;
            if (!m_Bundles.TryGetValue(bundleName, out info))
            {
                info = new AssetBundleInfo();
                info.m_WWW = new WWW(BaseDownloadingURL.TrimEnd('/') + "/" + bundleName);
                m_Bundles.Add(bundleName, info);
            }
            info.m_ReferencedCount++;
            return info;
        }

        static void UnloadBundle(string bundleName)
        {
            AssetBundleInfo info;
            if (!m_Bundles.TryGetValue(bundleName, out info) || --info.m_ReferencedCount > 0)
            {
                return;
            }
            if (info.m_AssetBundle != null)
            {
                info.m_AssetBundle.Unload(false);
            }
            m_Bundles.Remove(bundleName);
        }

        /// <summary>
        /// The first variant in Variants that the manifest holds for the bundle ("name.variant"), or the name.
        /// </summary>
        static string RemapVariantName(string bundleName)
        {
            if (Variants == null || AssetBundleManifestObject == null)
            {
                return bundleName;
            }
            string[] bundles = AssetBundleManifestObject.GetAllAssetBundles();
            string baseName = bundleName.Split('.')[0];
            foreach (string variant in Variants)
            {
                if (Array.IndexOf(bundles, baseName + "." + variant) >= 0)
                {
                    return baseName + "." + variant;
                }
            }
            return bundleName;
        }
    }
}
