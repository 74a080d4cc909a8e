/*
 * Caches asset bundles of text files by relative URL and serves text assets from them. Init must
 * run first to create the cache. LoadAssetBundleLua loads a bundle once in a coroutine and then
 * calls the Lua callback, and GetTxt reads a named TextAsset from a bundle that is already cached.
 * Keys drop a leading slash, so /a and a name the same bundle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TxtManager : MonoBehaviour
{
    Dictionary<string, AssetBundle> txtAB;

    public void Init()
    {
        txtAB = new Dictionary<string,AssetBundle>();
    }

    public void Finish()
    { }

    public void RemoveAssetBundle(string url)
    {
        // bundles are cached under the url without its leading "/" (LoadAssetBundleToCache)
        if (url.StartsWith("/")) url = url.Substring(1);
        if (txtAB.ContainsKey(url))
        {
            // Unload(true) also destroys the objects already loaded from the bundle.
            txtAB[url].Unload(true);
            txtAB.Remove(url);
        }
    }

    public void LoadAssetBundleLua(string url, LuaInterface.LuaFunction func)
    {
        StartCoroutine(LoadAssetBundleToCache(url, func));
    }

    public IEnumerator LoadAssetBundleToCache(string url, LuaInterface.LuaFunction func)
    {
        string keyurl = url;
        if (keyurl.Substring(0, 1).Equals("/"))
        {
            keyurl = keyurl.Substring(1);
        }

        // An already cached bundle is not fetched again; the callback still runs once and is then
        // disposed.
        if (txtAB.ContainsKey(keyurl))
        {
            if (func != null)
            {
                func.Call();
                //处理完了之后，将func释放，防止泄露
                func.Dispose();
                func = null;
            } 
            yield break;
        }

        string loadurl = Util.GetRelativePath() + "/" + keyurl;
        WWW wwwab = new WWW(loadurl);
        yield return wwwab;
		// The key is checked again because another load of the same URL may have finished during
		// the yield. A failed load adds nothing, yet the callback below still runs, so the
		// callback cannot assume the bundle is present.
		if(wwwab.error == null && !txtAB.ContainsKey(keyurl))
		{
            txtAB.Add(keyurl, wwwab.assetBundle);
		}
        wwwab.Dispose();

        if (func != null)
        {
            func.Call();
            //处理完了之后。将func释放，防止泄露
            func.Dispose();
            func = null;
        }
    }

    public string GetTxt(string url, string name)
    {
        if (url.StartsWith("/")) url = url.Substring(1);
        // Throws KeyNotFoundException if the bundle is not cached, for example when its load
        // failed.
        TextAsset oFile = txtAB[url].LoadAsset<TextAsset>(name);
        if (oFile == null) {
            Debug.LogError(url + "/" + name + " not found");
            return null;
        }
        return oFile.text;
    }
}
