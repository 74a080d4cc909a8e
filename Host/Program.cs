using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does what the engine does for the client: creates the GameObject "App" that the first scene
/// holds, adds the App component, and runs frames until Application.Quit() or the limit given by
/// "-frames N" or "-seconds S". "-data DIR" is the persistent data folder. App reads the rest of
/// the command line itself (-lua, -server).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int frames = 0;
        float seconds = 0;
        for (int i = 0; i + 1 < args.Length; ++i)
        {
            if (args[i] == "-frames") frames = int.Parse(args[i + 1]);
            else if (args[i] == "-seconds") seconds = float.Parse(args[i + 1], CultureInfo.InvariantCulture);
            else if (args[i] == "-data") Application.persistentDataPath = args[i + 1];
        }
        Application.dataPath = AppContext.BaseDirectory;

        GameObject go = new GameObject("App");
        go.AddComponent<App>();
        PlayerLoop.Run(frames, seconds);
        return 0;
    }
}
