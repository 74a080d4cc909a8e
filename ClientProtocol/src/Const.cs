/*
 * Static settings shared by the client. App sets DownloadMode at start-up from whether the
 * configured DownloadMode value contains "true", before the resource check reads it to decide
 * whether to ask the user.
 */
namespace com.pelneno.manager
{
    /// <summary>
    /// Client-wide switches and names, read and set from C# and Lua alike.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// This is a compile-time constant, unlike the static fields below, so it cannot be set at
        /// run time and its value is built into every line that reads it.
        /// </summary>
        public const bool AutoWrapMode = true;

        public static bool DownloadMode = false;   // download without asking (UpdateManager's text shows)
        public static bool DebugMode = false;
        public static bool UpdateMode = false;
        public static bool UsePbc = false;
        public static bool UseLpeg = false;
        public static bool UsePbLua = false;
        public static bool UseCJson = false;
        public static bool UseSproto = false;
        public static bool LuaEncode = false;

        public static int TimerInterval = 1;
        public static int GameFrameRate = 30;

        public static string UserId = string.Empty;
        public static string AppName = "Game";
        /// <summary>
        /// Computed once, when the class is first used, from AppName's value at that moment: "Game"
        /// gives "Game_". Setting AppName later leaves AppPrefix unchanged.
        /// </summary>
        public static string AppPrefix = AppName + "_";
        public static string ExtName = ".assetbundle";
        public static string LuaExtName = ".lua";
        public static string EncodedLuaExtName = ".bytes";
        public static string AssetDirname = "StreamingAssets";
        public static string WebUrl = string.Empty;

        public static string SocketAddress = string.Empty;
        public static int SocketPort = 0;
    }
}
