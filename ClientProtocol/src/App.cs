using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Collections;
using System.Net.NetworkInformation;
using com.pelneno.manager;
using LuaInterface;

/// <summary>
/// The component on the GameObject "App" that the first scene holds: everything starts here. It
/// creates the subsystems as components beside itself and the Lua state, reads the configuration
/// and the command line, brings the resources up to date and runs the Lua main file.
/// </summary>
public class App : MonoBehaviour
{
    public static App instance;

    public RemoteConfig config;
    public LogRemote logRemote;
    public Timer timer;
    public AudioPlayer audioPlayer;
    public AudioRecorder audioRecorder;
    public AnimationSystem animationSystem;
    public WWWMgr wwwMgr;
    public NetSystem cltNet;
    public NetSystem gateNet;
    public LocationSystem locationSystem;
    public WindowManager windowMgr;
    public TxtManager txtMgr;
    public ResourceManager rscMgr;
    public SocialMgr socialMgr;
    public BmobPayWrapper bmobPay;
    public HeartBeatMgr heartBeatMgr;
    public API_Advertisement API_Advertisement;

    public string m_loadingLevelName;
    public AsyncOperation m_async;
    public bool isLoadingOpen = false;
    public bool bShowNotice = true;
    /// <summary>
    /// Set once the resources are ready and the Lua main file runs; pay polling waits for it.
    /// </summary>
    public bool isLoading = false;
    public LuaScriptMgr m_uluaMgr;
    public string connectIp;
    public string adId;
    public string deviceToken;

    LuaFunction m_payFunc;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);

        config = gameObject.AddComponent<RemoteConfig>();
        logRemote = gameObject.AddComponent<LogRemote>();
        timer = gameObject.AddComponent<Timer>();
        audioPlayer = gameObject.AddComponent<AudioPlayer>();
        audioRecorder = gameObject.AddComponent<AudioRecorder>();
        animationSystem = gameObject.AddComponent<AnimationSystem>();
        wwwMgr = gameObject.AddComponent<WWWMgr>();
        cltNet = gameObject.AddComponent<NetSystem>();
        gateNet = gameObject.AddComponent<NetSystem>();
        locationSystem = gameObject.AddComponent<LocationSystem>();
        windowMgr = gameObject.AddComponent<WindowManager>();
        txtMgr = gameObject.AddComponent<TxtManager>();
        rscMgr = gameObject.AddComponent<ResourceManager>();
        socialMgr = gameObject.AddComponent<SocialMgr>();
        bmobPay = gameObject.AddComponent<BmobPayWrapper>();
        heartBeatMgr = gameObject.AddComponent<HeartBeatMgr>();
        API_Advertisement = gameObject.AddComponent<API_Advertisement>();
        LoadingSystem loading = new GameObject("LoadingSystem").AddComponent<LoadingSystem>();
        new GameObject("UpdateManager").AddComponent<UpdateManager>();
        // The loading tip (hidden until SetTipActive(true)), the notice ticker and the toasts, with
        // placeholder UI objects where a scene would give them.
        loading.noticel = Util.AddChild<Text>(loading.gameObject).gameObject.AddComponent<NoticelUILabel>();
        loading.noticel.label = loading.noticel.GetComponent<Text>();
        loading.noticel.gameObject.SetActive(false);
        NoticeSystem notice = new GameObject("NoticeSystem").AddComponent<NoticeSystem>();
        notice.m_backgroud = notice.gameObject.AddComponent<Image>();
        Util.AddChild<Image>(notice.gameObject).name = "text box";
        notice.MoreText = Util.AddChild<Image>(notice.gameObject).gameObject;
        notice.MoreTextGrid = Util.AddChild<Image>(notice.MoreText).gameObject;
        notice.ImageArrowRTF = Util.AddChild<Image>(notice.gameObject).rectTransform;
        notice.MoreText.SetActive(false);
        new GameObject("PopupMessage").AddComponent<PopupMessage>();

        m_uluaMgr = new LuaScriptMgr();
    }

    void Start()
    {
        StartCoroutine(Init());
    }

    void OnDestroy()
    {
        cltNet.Finish();
        gateNet.Finish();
        timer.Finish();
        audioPlayer.Finish();
        audioRecorder.Finish();
        animationSystem.Finish();
        windowMgr.Finish();
        txtMgr.Finish();
        config.Finish();
        if (m_uluaMgr != null)
        {
            m_uluaMgr.Destroy();
            m_uluaMgr = null;
        }
    }

    /// <summary>
    /// The start: subsystems, configuration (local, then remote), command line, then the resources.
    /// </summary>
    public IEnumerator Init()
    {
        config.Init();
        timer.Init();
        audioPlayer.Init();
        audioRecorder.Init();
        animationSystem.Init();
        windowMgr.Init();
        txtMgr.Init();
        bmobPay.Init();
        socialMgr.Init();

        yield return StartCoroutine(config.LocalConfigFile());
        yield return StartCoroutine(config.Download());
        ProcessCommandLine();
        SelectGateway();
        config.CheckFrameVersion();
        yield return StartCoroutine(DefaultResourceInit());
    }

    /// <summary>
    /// Points the resource root at the configured server, then checks the resources.
    /// </summary>
    public IEnumerator DefaultResourceInit()
    {
        Util.DataUrl = (config.RemoteDataUrl ?? string.Empty).TrimEnd('/');
        Const.DownloadMode = config.Get("DownloadMode").Contains("true");
        if (config.IsUpdating)
        {
            windowMgr.MsgBox(StringTable.isupdating, OnClose, MsgBoxType.OK);
            yield break;
        }
        yield return StartCoroutine(CheckExtractResource());
    }

    /// <summary>
    /// Reads "-key value" options: -lua names the Lua main file, -server ip:port the address to
    /// connect to (before the configured gateways). True when an option was taken.
    /// </summary>
    public bool ProcessCommandLine()
    {
        string[] args = Environment.GetCommandLineArgs();
        bool taken = false;
        for (int i = 0; i + 1 < args.Length; ++i)
        {
            string value = args[i + 1];
            if (args[i] == "-lua")
            {
                config.LuaMainFile = value;
                taken = true;
            }
            else if (args[i] == "-server")
            {
                NetworkAddress server = RemoteConfig.ParseAddress(value);
                if (server != null)
                {
                    config.Gateway.Insert(0, server);
                    taken = true;
                }
            }
        }
        return taken;
    }

    /// <summary>
    /// Takes the first configured gateway as the address to connect to; false when there is none.
    /// </summary>
    public bool SelectGateway()
    {
        if (config.Gateway.Count == 0)
        {
            return false;
        }
        connectIp = config.Gateway[0].ip;
        return true;
    }

    /// <summary>
    /// Tries SelectGateway again every second until a gateway is known.
    /// </summary>
    public void WaitSelectGateway()
    {
        if (!SelectGateway())
        {
            Invoke("WaitSelectGateway", 1);
        }
    }

    public bool Reconnect(NetSystem net, string ip, int port)
    {
        if (net == null)
        {
            return false;
        }
        Debug.Log(StringTable.connecting + " " + ip + ":" + port);
        return net.Connect(ip, port);
    }

    /// <summary>
    /// Reconnects a dropped NetSystem on the next frame (its CheckReconnect calls this).
    /// </summary>
    public void WaitConnect(NetSystem net, string ip, int port)
    {
        StartCoroutine(ReconnectNextFrame(net, ip, port));
    }

    IEnumerator ReconnectNextFrame(NetSystem net, string ip, int port)
    {
        yield return null;
        Reconnect(net, ip, port);
    }

    /// <summary>
    /// Close delegate of the boxes after which the client cannot go on: it quits.
    /// </summary>
    public void OnClose(MsgBoxReturn ret)
    {
        StartCoroutine(DelayedQuit());
    }

    public IEnumerator DelayedQuit()
    {
        yield return new WaitForSeconds(0.5f);
        Application.Quit();
    }

    public void LoadLevel(string name)
    {
        m_loadingLevelName = name;
        isLoadingOpen = true;
        m_async = Application.LoadLevelAsync(name);
    }

    public string GetMACAddr()
    {
        foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
        {
            string mac = adapter.GetPhysicalAddress().ToString();
            if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
            {
                return mac;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Brings the UpdateUrl version files (UpdateSystem) and each configured UpdatePath game up to
    /// date: when files are missing or changed, the user is asked first (OnNeedDownLoadReturn),
    /// unless DownloadMode; otherwise the resources are ready.
    /// </summary>
    public IEnumerator CheckExtractResource()
    {
        if (config.Get("UpdateUrl").Count > 0)
        {
            UpdateSystem updateSystem = gameObject.AddComponent<UpdateSystem>();
            updateSystem.Init(config.Get("UpdateUrl")[0], Util.DataPath);
            while (!updateSystem.m_isUpdated)
            {
                yield return null;
            }
        }
        if (config.UpdatePath.Count == 0 || string.IsNullOrEmpty(Util.DataUrl))
        {
            OnResourceInited();
            yield break;
        }
        UpdateManager updater = UpdateManager.instance;
        updater.DownloadSize = 0;
        foreach (string game in config.UpdatePath)
        {
            yield return StartCoroutine(updater.NeedDownload(GameListUrl(game)));
        }
        if (updater.DownloadSize > 0 && Const.DownloadMode)
        {
            OnNeedDownLoadReturn(MsgBoxReturn.OK);
            yield break;
        }
        if (updater.DownloadSize > 0)
        {
            string ask = StringTable.notifydownload1 + (updater.DownloadSize / 1024f / 1024f).ToString("F2") + StringTable.notifydownload2;
            windowMgr.MsgBox(ask, OnNeedDownLoadReturn, MsgBoxType.OKCancel);
            yield break;
        }
        OnResourceInited();
    }

    string GameListUrl(string game)
    {
        return Util.DataUrl + "/" + game + "/files.txt";
    }

    /// <summary>
    /// OK downloads the UpdatePath games, then the resources are ready; Cancel quits.
    /// </summary>
    public void OnNeedDownLoadReturn(MsgBoxReturn ret)
    {
        if (ret != MsgBoxReturn.OK)
        {
            OnClose(ret);
            return;
        }
        StartCoroutine(DownloadUpdatePath());
    }

    IEnumerator DownloadUpdatePath()
    {
        UpdateManager updater = UpdateManager.instance;
        foreach (string game in config.UpdatePath)
        {
            yield return StartCoroutine(updater.DownloadFiles(GameListUrl(game)));
            if (!updater.isDownloadComplete)
            {
                windowMgr.MsgBox(StringTable.updateFaild, OnClose, MsgBoxType.OK);
                yield break;
            }
        }
        OnResourceInited();
    }

    public void OnResourceInited()
    {
        isLoading = true;
        if (string.IsNullOrEmpty(config.LuaMainFile))
        {
            Debug.LogError("No Lua main file: give -lua or LuaMainFile in " + RemoteConfig.FILE);
            return;
        }
        LuaDoFile(config.LuaMainFile);
    }

    /// <summary>
    /// Runs a Lua file: a path that does not exist as given is looked for under DataPath. Its
    /// folder joins Lua's package.path, so the file can require its neighbours.
    /// </summary>
    public void LuaDoFile(string file)
    {
        string path = File.Exists(file) ? file : Util.DataPath + "/" + file;
        string dir = Path.GetDirectoryName(Path.GetFullPath(path)).Replace('\\', '/');
        m_uluaMgr.DoString("package.path = '" + dir + "/?.lua;' .. package.path");
        m_uluaMgr.DoFile(path);
    }

    /// <summary>
    /// The pay results (from the pay SDK's messages to this GameObject) go to the Lua function
    /// given by SetLuaFuncs, as (true or false, message).
    /// </summary>
    public void OnPaySuccess(string msg)
    {
        Debug.Log("Pay success: " + msg);
        if (m_payFunc != null)
        {
            m_payFunc.Call(true, msg);
        }
    }

    public void OnPayFailed(string msg)
    {
        Debug.Log("Pay failed: " + msg);
        if (m_payFunc != null)
        {
            m_payFunc.Call(false, msg);
        }
    }

    public void SetLuaFuncs(LuaFunction func)
    {
        m_payFunc = func;
    }

    public void OnDeviceToken(string token)
    {
        deviceToken = token;
    }
}
