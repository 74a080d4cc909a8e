using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Plays animations for Lua: prefabs from asset bundles cached by URL (loaded from the downloaded
/// data), each instantiated under the parent chosen with SelectParent.
/// </summary>
public class AnimationSystem : MonoBehaviour
{
    Dictionary<string, AssetBundle> animAB;
    List<GameObject> animations;
    Transform parent;

    public void Init()
    {
        animAB = new Dictionary<string, AssetBundle>();
        animations = new List<GameObject>();
    }

    public void Finish()
    { }

    public void RemoveAssetBundle(string url)
    {
        if (animAB.ContainsKey(url))
        {
            animAB[url].Unload(true);
            animAB.Remove(url);
        }
    }

    /// <summary>
    /// The GameObject found by that name (or path) holds the animations played from now on; none: the scene root.
    /// </summary>
    public void SelectParent(string name)
    {
        GameObject go = GameObject.Find(name);
        parent = go == null ? null : go.transform;
    }

    public void LoadAsstBundleLua(string url, LuaFunction func)
    {
        StartCoroutine(LoadAssetBundleToCache(url, func));
    }

    public IEnumerator LoadAssetBundleToCache(string url, LuaFunction func)
    {
        if (!animAB.ContainsKey(url))
        {
            WWW wwwab = new WWW(Util.GetRelativePath() + "/" + url.TrimStart('/'));
            yield return wwwab;
            if (wwwab.error == null && wwwab.assetBundle != null)
            {
                animAB[url] = wwwab.assetBundle;
            }
            else
            {
                Debug.LogError("Animation bundle " + url + " failed: " + (wwwab.error ?? "not an asset bundle"));
            }
            wwwab.Dispose();
        }
        if (func != null)
        {
            func.Call();
            func.Dispose();
        }
    }

    public void PlayFromCache(string url, string name)
    {
        Play(url, name);
    }

    /// <summary>
    /// Plays the animation and calls func with its GameObject at once.
    /// </summary>
    public void PlayFromCache(string url, string name, LuaFunction func)
    {
        GameObject go = Play(url, name);
        if (func != null)
        {
            func.Call(go);
            func.Dispose();
        }
    }

    /// <summary>
    /// Plays the animation and calls func when it is done: its AutoDestory (added with the default
    /// life time when the prefab has none) calls it as it destroys the animation.
    /// </summary>
    public void PlayFromCacheCallBack(string url, string name, LuaFunction func)
    {
        GameObject go = Play(url, name);
        AutoDestory autoDestory = go.GetComponent<AutoDestory>();
        if (autoDestory == null)
        {
            autoDestory = go.AddComponent<AutoDestory>();
        }
        autoDestory.FuncCallBack = func;
    }

    public void DestroyAllAnimation()
    {
        foreach (GameObject go in animations)
        {
            Destroy(go);
        }
        animations.Clear();
    }

    /// <summary>
    /// A missing bundle or prefab gives a blank GameObject in its place (and an error in the log).
    /// </summary>
    GameObject Play(string url, string name)
    {
        AssetBundle bundle;
        GameObject prefab = animAB.TryGetValue(url, out bundle) ? bundle.LoadAsset<GameObject>(name) : null;
        GameObject go;
        if (prefab != null)
        {
            go = (GameObject)Instantiate(prefab);
        }
        else
        {
            Debug.LogError("Animation " + name + " not found in " + url);
            go = new GameObject();
        }
        go.name = name;
        go.transform.SetParent(parent, false);
        animations.RemoveAll(delegate (GameObject old) { return old == null; });
        animations.Add(go);
        return go;
    }
}
