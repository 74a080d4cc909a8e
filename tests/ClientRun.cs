using System;
using System.IO;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

// The engine stand-in keeps its scene in static state: tests that start the client run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the client as Host does, in a fresh folder whose RemoteConfig.txt names the given Lua main
/// file (plus any extra config lines); RunUntil drives frames; Dispose clears the scene.
/// </summary>
public sealed class ClientRun : IDisposable
{
    public readonly string Root;
    public readonly App App;

    public ClientRun(string lua, string config = "")
    {
        Root = Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Root + "/StreamingAssets");
        File.WriteAllText(Root + "/main.lua", lua);
        File.WriteAllText(Root + "/StreamingAssets/RemoteConfig.txt", "LuaMainFile=" + Root + "/main.lua\n" + config);
        Application.dataPath = Root;
        Application.persistentDataPath = Root + "/data";
        App = new GameObject("App").AddComponent<App>();
    }

    /// <summary>Runs frames until done() or the time is up; returns done().</summary>
    public bool RunUntil(Func<bool> done, float seconds = 5)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < seconds)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(5);
        }
        return done();
    }

    /// <summary>The value of a Lua expression in the client's Lua state.</summary>
    public object Lua(string expression)
    {
        return App.m_uluaMgr.DoString("return " + expression)[0];
    }

    public void Dispose()
    {
        foreach (UnityEngine.Object go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
        {
            UnityEngine.Object.Destroy(go);
        }
        if (UpdateManager.instance != null) UnityEngine.Object.Destroy(UpdateManager.instance.gameObject);
        if (LoadingSystem.instance != null) UnityEngine.Object.Destroy(LoadingSystem.instance.gameObject);
        PlayerLoop.RunFrame();
    }
}
