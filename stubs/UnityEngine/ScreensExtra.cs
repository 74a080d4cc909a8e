// Stand-in for UnityEngine.SendMessageOptions and GameObject.SendMessage(string, object, SendMessageOptions).
namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1,
    }

    public static class ScreensExtra
    {
        /// <summary>As GameObject.SendMessage; with DontRequireReceiver no error is logged when no component has the method.</summary>
        public static void SendMessage(this GameObject go, string methodName, object value, SendMessageOptions options)
        {
            go.SendMessageCore(methodName, value, true, options == SendMessageOptions.RequireReceiver);
        }
    }
}
