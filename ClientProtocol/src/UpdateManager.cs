/*
 * Keeps a module's local files in step with a remote file list, which has one path|md5|size line
 * per file. DownloadFiles fetches the list and skips all work when its MD5 matches the saved local
 * copy. Otherwise it downloads each missing or changed file and only then saves the list.
 * NeedDownload walks the same list without downloading and adds up the sizes still needed;
 * GetGameSize sums sizes in a saved list, and DeleteGame removes a module folder. Progress and
 * errors are shown through LoadingSystem.
 */
using com.pelneno.manager;
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 资源更新管理器
/// </summary>
public class UpdateManager : MonoBehaviour
{

    /// <summary>
    /// Set in Awake, so the most recently awakened instance wins; the object survives scene loads.
    /// </summary>
    public static UpdateManager instance = null;

    /// <summary>
    /// 是否下载完成
    /// </summary>
    public bool isDownloadComplete = false;

    private Text message;

    private void Awake()
    {
        instance = this;
        DontDestroyOnLoad(this);
    }

    public bool needDownload;
    public bool userSelectUpdate;   //用户是否选择了更新 
    private void Start()
    {
        message = GetComponent<Text>();
        if (Const.DownloadMode)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    public void SetActive(bool value)
    {
        // Reads the Text component again because this can run before Start has stored it.
        message = GetComponent<Text>();
        gameObject.SetActive(value);
    }

    public void DownloadGame(string listurl, LuaFunction luafun)
    {
        SetActive(true);
        StartCoroutine(DownloadGameWrap(listurl, luafun));
    }

    IEnumerator DownloadGameWrap(string listurl, LuaFunction luafun)
    {
        // Waits for the whole download before passing isDownloadComplete to Lua and hiding itself;
        // a failed run passes false.
        yield return StartCoroutine(DownloadFiles(listurl));
        luafun.Call(isDownloadComplete);
        SetActive(false);
    }

    /// <summary>
    /// 下载文件
    /// </summary>
    public IEnumerator DownloadFiles(string listurl)
    {
        isDownloadComplete = false;
        // The module name is the list URL's parent folder: for a/b/mahjong/files.txt, the first
        // cut gives a/b/mahjong, the second /mahjong, and removing the slash leaves mahjong.
        string modlename = listurl.Substring(0, listurl.LastIndexOf("/"));
        modlename = modlename.Substring(modlename.LastIndexOf("/"));
        modlename = modlename.Replace("/", string.Empty);
        // The local copy of the list sits at the same relative path under Util.DataPath as the
        // remote one under Util.DataUrl.
        string newfilepath = listurl.Replace(Util.DataUrl, Util.DataPath);
        // A timestamp query makes each request URL distinct, so a cached older list is not
        // returned.
        string random = DateTime.Now.ToString("yyyyMMddHHmmss");
        WWW www = new WWW(listurl + "?t=" + random);
        yield return www;

        if (www.error != null)
        {
            string tip = "加载资源列表失败:" + modlename;
            Debug.LogError(tip + " " + listurl);
            LoadingSystem.instance.SetMsg(tip);
        yield break;
        }
        byte[] versionFileBytes = www.bytes;
        string remoteVersion = Util.md5(www.text);
        // Whole-list shortcut: when the remote list hashes the same as the saved copy, no entry is
        // checked and the run counts as complete.
        if (File.Exists(newfilepath))
        {
            string localVersion = Util.md5file(newfilepath);
            if (remoteVersion == localVersion)
            {
                Debug.Log("skip version download.");
                isDownloadComplete = true;
                yield break;
            }
        }

        string filesText = www.text;
        www.Dispose();
        string[] files = filesText.Split('\n');

        // files.Length counts blank lines too, so the progress fraction includes them even though
        // they are skipped.
        for (int i = 0; i < files.Length; i++)     //遍历文件列表
        {
            if (string.IsNullOrEmpty(files[i])) continue;

            string[] keyValue = files[i].Split('|');

            string f = keyValue[0];
            string localfile = (Util.DataPath + f).Trim();
            string tip = "校验文件:" + modlename + "( " + (i + 1) + "/" + files.Length + " )";
            LoadingSystem.instance.SetMsg(tip);
            LoadingSystem.instance.Progress = (i + 1.0f) / files.Length;
            // Entries whose path resolves outside Util.DataPath, such as ones with .., are logged
            // and skipped without failing the run.
            if (!IsInDataPath(localfile))
            {
                Debug.LogError("资源路径无效:" + modlename + " " + f);
                continue;
            }
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fileUrl = Util.DataUrl + f + "?v=" + random;
            // A file is fetched when it is absent or when its MD5 differs from the list's second
            // field; a stale file is deleted first.
            bool canUpdate = !File.Exists(localfile);
            if (!canUpdate)
            {
                string remoteMd5 = keyValue[1].Trim();
                string localMd5 = Util.md5file(localfile);
                canUpdate = !remoteMd5.Equals(localMd5);
                if (canUpdate) File.Delete(localfile);
            }
            if (canUpdate)
            {   //本地缺少文件
                LoadingSystem.instance.SetMsg("加载文件:" + modlename + "( " + (i + 1) + "/" + files.Length + " )");
                www = new WWW(fileUrl);

                yield return www;
                if (www.error != null)
                {
                    Debug.LogError("加载资源失败:" + modlename + " " + fileUrl);
                    LoadingSystem.instance.SetMsg("加载资源失败:" + modlename);
                    // A failed download ends the run before the list is saved, so the next run
                    // misses the shortcut and checks every file again.
                    isDownloadComplete = false;
                    www.Dispose();
                    yield break;
                }
                File.WriteAllBytes(localfile, www.bytes);
                www.Dispose();
            }
            // Yields one frame per entry so the progress text can redraw.
            yield return new WaitForEndOfFrame();
        }

        string newfileDir = Path.GetDirectoryName(newfilepath);
        if (!Directory.Exists(newfileDir)) { Directory.CreateDirectory(newfileDir); }
        // The list is saved only after every entry has been handled; saving it earlier would let a
        // later run take the shortcut over files that never arrived.
        File.WriteAllBytes(newfilepath, versionFileBytes);
        LoadingSystem.instance.SetMsg(modlename + "加载完成!!");
        LoadingSystem.instance.Progress = 1.0f;
        isDownloadComplete = true;
    }

    /// <summary>
    /// 判断是否需要下载资源
    /// </summary>
    public IEnumerator NeedDownload(string listurl)
    {
        string modlename = listurl.Substring(0, listurl.LastIndexOf("/"));
        modlename = modlename.Substring(modlename.LastIndexOf("/"));
        modlename = modlename.Replace("/", string.Empty);
        string newfilepath = listurl.Replace(Util.DataUrl, Util.DataPath);
        string random = DateTime.Now.ToString("yyyyMMddHHmmss");
        WWW www = new WWW(listurl + "?t=" + random);
        yield return www;
        if (www.error != null)
        {
            string tip = "加载资源列表失败:" + modlename;
            Debug.LogError(tip + " " + listurl);
            LoadingSystem.instance.SetMsg(tip);
            yield break;
        }
        byte[] versionFileBytes = www.bytes;

        string filesText = www.text;
        string[] files = filesText.Split('\n');

        for (int i = 0; i < files.Length; i++)     //遍历文件列表
        {
            if (string.IsNullOrEmpty(files[i])) continue;

            string[] keyValue = files[i].Split('|');

            string f = keyValue[0];
            string localfile = (Util.DataPath + f).Trim();
            string tip = "校验文件:" + modlename + "( " + (i + 1) + "/" + files.Length + " )";
            LoadingSystem.instance.SetMsg(tip);
            if (!IsInDataPath(localfile))
            {
                Debug.LogError("资源路径无效:" + modlename + " " + f);
                continue;
            }
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fileUrl = Util.DataUrl + f + "?v=" + random;
            // needDownload is reassigned for each entry, so after the loop it holds the last
            // checked entry's result unless the size total below sets it.
            needDownload = !File.Exists(localfile);
            if (!needDownload)
            {
                string remoteMd5 = keyValue[1].Trim();
                string localMd5 = Util.md5file(localfile);
                needDownload = !remoteMd5.Equals(localMd5);
            }
            if(needDownload)
            {
                // The third field is this file's size. DownloadSize is only added to here and
                // never reset, so repeated calls add up.
                DownloadSize += float.Parse(keyValue[2]);
            }
        }

        if(DownloadSize > 0)
        {
            needDownload = true;
        }
    }

    public float DownloadSize;
    /// <summary>
    /// 获得游戏文件大小
    /// </summary>
    /// <returns></returns>
    public long GetGameSize(string strGameName)
    {
        long nSize = 0;

        // Reads the list already saved for the module and sums the third field of each non-empty
        // line; File.OpenText throws if that list does not exist.
        string listurl = string.Format("{0}/{1}/files.txt", Util.DataPath, strGameName);

        StreamReader sr = File.OpenText(listurl);

        if (null != sr)
        {
            while (sr.EndOfStream == false)
            {
                string strTemp = sr.ReadLine();

                if (string.IsNullOrEmpty(strTemp))
                    continue;

                string[] keyValue = strTemp.Split('|');

                string f = keyValue[0];

                string localmd5 = keyValue[1];

                string strFileSize = keyValue[2];

                nSize += Convert.ToInt64(strFileSize);
            }

            sr.Close();
        }

        return nSize;
    }

    /// <summary>
    /// 删除游戏文件
    /// </summary>
    public void DeleteGame(string strGameName)
    {
        Debug.Log("DeleteGame()");
        string path = Util.DataPath + "/" + strGameName;
        // Deletes recursively; Directory.Delete throws if the folder does not exist.
        Directory.Delete(path, true);
    }

    private static bool IsInDataPath(string localfile)
    {
        // An empty DataPath falls back to the current directory.
        string root = Path.GetFullPath(string.IsNullOrEmpty(Util.DataPath) ? "." : Util.DataPath);
        // A trailing separator is added so a sibling folder that shares the prefix fails: with
        // root /data/, the path /data2/x does not match.
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        string full = Path.GetFullPath(localfile);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

}
