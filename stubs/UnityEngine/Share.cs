// Stand-in for the share SDK (com.u8.demo.Platform and the global Social); no share is ever done.
using System;
using UnityEngine;
using com.u8.demo;

namespace com.u8.demo
{
    public enum Platform
    {
        WEIXIN,
        WEIXIN_CIRCLE,
    }
}

/// <summary>
/// The share SDK's entry. The keys and URL are taken and dropped; a share is answered on a later
/// frame as not done: the callback gets the first platform, NotDone and a message.
/// </summary>
public static class Social
{
    public const int NotDone = -1;

    /// <summary>
    /// The Android activity the SDK runs on (a placeholder).
    /// </summary>
    public static AndroidJavaObject activity
    {
        get { return new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity"); }
    }

    public static void SetAppKey(string appKey)
    {
    }

    public static void OpenInstagram()
    {
    }

    public static void SetWechatAppIdAndSecret(string appId, string appSecret)
    {
    }

    public static void SetYiXinAppKey(string appKey)
    {
    }

    public static void SetQQAppIdAndAppKey(string appId, string appKey)
    {
    }

    public static void SetTargetUrl(string url)
    {
    }

    public static void OpenShareWithImagePath(Platform[] platforms, string text, string imagePath, Action<Platform, int, string> callback)
    {
        Debug.Log("Share \"" + text + "\" with " + imagePath + ": no share service here");
        if (callback == null)
        {
            return;
        }
        Platform platform = platforms != null && platforms.Length > 0 ? platforms[0] : default(Platform);
        StandInLater.Run(delegate
        {
            Debug.Log("Share answers " + platform + " " + NotDone + ": share not done");
            callback(platform, NotDone, "share not done: no share service here");
        });
    }
}
