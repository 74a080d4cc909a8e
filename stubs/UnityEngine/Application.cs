// Stand-in for Application, RuntimePlatform, UserAuthorization, Debug, PlayerPrefs, GUI and Gizmos: folders, platform, console log, saved preferences.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>The engine's numbers; the stand-in is the Linux player.</summary>
    public enum RuntimePlatform
    {
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public enum UserAuthorization
    {
        WebCam = 1,
        Microphone = 2,
    }

    public static class Application
    {
        /// <summary>
        /// Both folders come from the working directory when the class is first used, unlike Unity,
        /// which gives a per-user folder for persistentDataPath and the install's data folder for
        /// dataPath.
        /// </summary>
        static string s_persistentDataPath = Directory.GetCurrentDirectory() + "/PersistentData";
        static string s_dataPath = Directory.GetCurrentDirectory();

        // Blank 1x1 PNG written in place of a screenshot.
        const string BlankPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGNgAAAAAgABSK+kcQAAAABJRU5ErkJggg==";

        /// <summary>The writable folder; created when read.</summary>
        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(s_persistentDataPath);
                return s_persistentDataPath;
            }
            // Settable in this stub, unlike Unity, where persistentDataPath is read-only.
            set { s_persistentDataPath = value; }
        }

        /// <summary>The folder holding Resources/ and StreamingAssets/.</summary>
        public static string dataPath { get { return s_dataPath; } set { s_dataPath = value; } }

        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        /// <summary>
        /// Always LinuxPlayer, whatever system is running, unlike Unity, which reports the platform
        /// the player is actually on, so code that branches on Android or IPhonePlayer never takes
        /// those branches here.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

        /// <summary>Ends PlayerLoop.Run after the current frame.</summary>
        public static void Quit()
        {
            PlayerLoop.s_quit = true;
        }

        /// <summary>Writes a blank PNG; a relative path is taken under persistentDataPath, as on a phone.</summary>
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.IsPathRooted(filename) ? filename : persistentDataPath + "/" + filename;
            string dir = Path.GetDirectoryName(path);
            if (dir != "") Directory.CreateDirectory(dir);
            File.WriteAllBytes(path, Convert.FromBase64String(BlankPng));
        }

        public static bool HasUserAuthorization(UserAuthorization mode)
        {
            // Always true for every mode in this stub, unlike Unity, which answers whether the
            // user has granted that permission.
            return true;
        }

        /// <summary>There are no scenes beside the first: the load is done at once.</summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            Debug.Log("LoadLevelAsync " + name);
            return new AsyncOperation(true);
        }

        /// <summary>No browser: the URL is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message ?? "Null");
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine("Exception: " + exception);
        }

        /// <summary>Nothing is drawn here.</summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }
    }

    /// <summary>
    /// Kept in persistentDataPath/PlayerPrefs.txt, written on every change: one line per key,
    /// "type TAB key TAB value" with type i, f or s and tab, newline and backslash escaped.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_values;
        static string s_file;

        static Dictionary<string, object> Values()
        {
            string file = Application.persistentDataPath + "/PlayerPrefs.txt";
            if (s_values != null && s_file == file) return s_values;
            s_file = file;
            s_values = new Dictionary<string, object>();
            if (!File.Exists(file)) return s_values;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3) continue;
                string key = Unescape(parts[1]), value = Unescape(parts[2]);
                if (parts[0] == "i") s_values[key] = int.Parse(value, CultureInfo.InvariantCulture);
                else if (parts[0] == "f") s_values[key] = float.Parse(value, CultureInfo.InvariantCulture);
                else s_values[key] = value;
            }
            return s_values;
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values().TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values().TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Values().TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static void SetInt(string key, int value) { Set(key, value); }

        public static void SetFloat(string key, float value) { Set(key, value); }

        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        static void Set(string key, object value)
        {
            Values()[key] = value;
            Save();
        }

        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in Values())
            {
                string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
                string value = pair.Value is float ? ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture)
                    : Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(value)).Append('\n');
            }
            File.WriteAllText(s_file, sb.ToString(), new UTF8Encoding(false));
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    c = n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class GUI
    {
        /// <summary>No one can click here.</summary>
        public static bool Button(Rect position, string text)
        {
            return false;
        }
    }

    public class Gizmos
    {
        public static void DrawLine(Vector3 from, Vector3 to)
        {
        }
    }
}
