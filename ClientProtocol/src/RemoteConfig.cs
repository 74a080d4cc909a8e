using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The client's configuration: the local RemoteConfig.txt shipped with the client, then the remote
/// one fetched from URLS, whose values replace the local ones. Both are "key=value" lines; a key may
/// repeat and Get returns all its values in order; '#' starts a comment line.
/// </summary>
public class RemoteConfig : MonoBehaviour
{
    public const string FILE = "RemoteConfig.txt";

    /// <summary>
    /// Where Download looks for the remote file, tried in order; the local file's URL lines.
    /// </summary>
    public static string[] URLS = new string[0];

    /// <summary>The name of the debug key; only scripts read it (and RemoteDataUrlDebug), through the wrap.</summary>
    public static string REMOTE_DATA_URL_DEBUG_NAME = "debug";

    public string LocalVersion;       // date of this client frame, e.g. 2016-04-20
    public string RemoteVersion;      // date of the newest frame
    public string MiniVersion;        // oldest frame the server still accepts
    public string DownloadUrl;        // where a new frame is downloaded
    public string RemoteDataUrl;      // root URL of the downloadable resources
    public string RemoteDataUrlDebug;
    public string LuaMainFile;
    public List<string> UpdatePath = new List<string>();
    public List<NetworkAddress> Gateway = new List<NetworkAddress>();
    public List<NetworkAddress> LogServer = new List<NetworkAddress>();
    public bool IsUpdating;           // the server is being updated: no login now

    Dictionary<string, List<string>> m_values = new Dictionary<string, List<string>>();

    public void Init()
    {
        m_values.Clear();
    }

    public void Finish()
    {
        m_values.Clear();
    }

    public List<string> Get(string key)
    {
        List<string> values;
        return m_values.TryGetValue(key, out values) ? values : new List<string>();
    }

    /// <summary>Reads the local file, the one shipped in StreamingAssets.</summary>
    public IEnumerator LocalConfigFile()
    {
        string path = Application.streamingAssetsPath + "/" + FILE;
        WWW www = new WWW("file://" + Path.GetFullPath(path));
        yield return www;
        if (www.error != null)
        {
            Debug.LogError("Local config " + path + " failed: " + www.error);
            yield break;
        }
        Parse(www.text);
        LocalVersion = First("LocalVersion", LocalVersion);
        URLS = Get("URL").ToArray();
    }

    /// <summary>
    /// Fetches the remote file from the first of URLS that answers; without one the local values
    /// stay.
    /// </summary>
    public IEnumerator Download()
    {
        foreach (string url in URLS)
        {
            WWW www = new WWW(url + "?t=" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            yield return www;
            if (www.error != null)
            {
                Debug.LogWarning("Remote config " + url + " failed: " + www.error);
                continue;
            }
            Parse(www.text);
            yield break;
        }
    }

    void Parse(string text)
    {
        Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
        foreach (string raw in text.Split('\n'))
        {
            string line = raw.Trim();
            int eq = line.IndexOf('=');
            if (line.Length == 0 || line.StartsWith("#") || eq <= 0)
            {
                continue;
            }
            string key = line.Substring(0, eq).Trim();
            if (!values.ContainsKey(key))
            {
                values[key] = new List<string>();
            }
            values[key].Add(line.Substring(eq + 1).Trim());
        }
        foreach (KeyValuePair<string, List<string>> pair in values)
        {
            m_values[pair.Key] = pair.Value;
        }

        RemoteVersion = First("RemoteVersion", RemoteVersion);
        MiniVersion = First("MiniVersion", MiniVersion);
        DownloadUrl = First("DownloadUrl", DownloadUrl);
        RemoteDataUrl = First("RemoteDataUrl", RemoteDataUrl);
        RemoteDataUrlDebug = First("RemoteDataUrlDebug", RemoteDataUrlDebug);
        LuaMainFile = First("LuaMainFile", LuaMainFile);
        IsUpdating = First("IsUpdating", IsUpdating ? "true" : "false") == "true";
        UpdatePath = Get("UpdatePath");
        Gateway = Addresses("Gateway");
        LogServer = Addresses("LogServer");
    }

    string First(string key, string current)
    {
        List<string> values = Get(key);
        return values.Count > 0 ? values[0] : current;
    }

    List<NetworkAddress> Addresses(string key)
    {
        List<NetworkAddress> list = new List<NetworkAddress>();
        foreach (string value in Get(key))
        {
            NetworkAddress address = ParseAddress(value);
            if (address != null)
            {
                list.Add(address);
            }
        }
        return list;
    }

    /// <summary>
    /// "ip:port" as a NetworkAddress; null without a numeric port.
    /// </summary>
    public static NetworkAddress ParseAddress(string value)
    {
        int colon = value.LastIndexOf(':'), port;
        return colon > 0 && int.TryParse(value.Substring(colon + 1), out port) ? new NetworkAddress(value.Substring(0, colon), port) : null;
    }

    /// <summary>
    /// "2016-04-20" gives "2016.4.20": the date's numbers joined by dots.
    /// </summary>
    public static string DateToVersion(string date)
    {
        string[] parts = date.Split(new char[] { '-', '/', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < parts.Length; ++i)
        {
            parts[i] = int.Parse(parts[i]).ToString();
        }
        return string.Join(".", parts);
    }

    /// <summary>
    /// "2016-04-20" gives 20160420, so later dates give larger codes.
    /// </summary>
    public static int DateToVersionCode(string date)
    {
        string[] parts = DateToVersion(date).Split('.');
        int code = 0;
        for (int i = 0; i < parts.Length && i < 3; ++i)
        {
            code = code * (i == 0 ? 1 : 100) + int.Parse(parts[i]);
        }
        return code;
    }

    /// <summary>
    /// Asks the user to fetch a newer frame: forced when this one is older than MiniVersion, offered
    /// when RemoteVersion is newer. OK opens DownloadUrl; cancelling a forced update quits.
    /// </summary>
    public void CheckFrameVersion()
    {
        if (string.IsNullOrEmpty(LocalVersion) || string.IsNullOrEmpty(RemoteVersion))
        {
            return;
        }
        int local = DateToVersionCode(LocalVersion);
        bool force = !string.IsNullOrEmpty(MiniVersion) && local < DateToVersionCode(MiniVersion);
        if (!force && local >= DateToVersionCode(RemoteVersion))
        {
            return;
        }
        string ask = string.Format(force ? StringTable.newForceVersionDetectedAsk : StringTable.newVersionDetectedAsk,
            DateToVersion(RemoteVersion), DateToVersion(LocalVersion));
        App.instance.windowMgr.MsgBox(ask, (MsgBoxReturn ret) =>
        {
            if (ret == MsgBoxReturn.OK)
            {
                Application.OpenURL(DownloadUrl);
            }
            else if (force)
            {
                App.instance.OnClose(ret);
            }
        }, MsgBoxType.OKCancel);
    }
}
