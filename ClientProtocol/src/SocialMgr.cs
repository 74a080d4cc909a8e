/*
 * Shares text with an image through the static Social API to the platforms listed in m_platforms.
 * Init sets the app key. Each share method then sets the WeChat, YiXin and QQ credentials and the
 * target URL before it opens the share panel. ShareWithImg shares an image file that already
 * exists. ShareWithScreenShot deletes any old capture, takes a new screenshot and leaves a
 * coroutine to share it once the file appears. Both routes report back through ShareCallBack.
 */
using UnityEngine;
using System.Collections;
using com.u8.demo;

public class SocialMgr : MonoBehaviour {

    const string U_MENG_APP_KEY_ANDROID = "YOUR_UMENG_APP_KEY_ANDROID";
    const string U_MENG_APP_KEY_IOS = "YOUR_UMENG_APP_KEY_IOS";

    // 微信分享
    const string APP_ID_WECHAT = "YOUR_WECHAT_APP_ID";
    const string APP_SECRET_WECHAT = "YOUR_WECHAT_APP_SECRET";

    // 豆瓣
    const string APP_KEY_DOUBAN = "YOUR_DOUBAN_APP_KEY";
    const string APP_SECRET_DOUBAN = "YOUR_DOUBAN_APP_SECRET";

    // 易信
    const string APP_ID_YIXIN = "YOUR_YIXIN_APP_ID";
    const string APP_SECRET_YIXIN = "YOUR_YIXIN_APP_SECRET";

    // 人人
    const string APP_ID_RENREN = "YOUR_RENREN_APP_ID";
    const string APP_SECRET_RENREN = "YOUR_RENREN_APP_SECRET";
    const string APP_KEY_RENREN = "YOUR_RENREN_APP_KEY";

    //QQ
    const string APP_ID_QQ = "YOUR_QQ_APP_ID";
    const string APP_KEY_QQ = "YOUR_QQ_APP_KEY";

    /// <summary>
    /// Share targets passed to both OpenShareWithImagePath calls, so changing this list changes
    /// both share routes.
    /// </summary>
    Platform[] m_platforms = { Platform.WEIXIN, Platform.WEIXIN_CIRCLE };
    public Texture2D m_Texture;

    public void Init() {
        // Sets the app key from the Android constant; neither share method sets it again.
        Social.SetAppKey(U_MENG_APP_KEY_ANDROID);
    }

    public void ShareWithImg(string _targetUrl, string _text, string _imgPath) {
        Social.OpenInstagram(); 
        // Credentials and the target URL are set again on every call, so each share goes out with
        // the URL passed to that call.
        Social.SetWechatAppIdAndSecret(APP_ID_WECHAT, APP_SECRET_WECHAT);
        Social.SetYiXinAppKey(APP_ID_YIXIN);
        Social.SetQQAppIdAndAppKey(APP_ID_QQ, APP_KEY_QQ);
        Social.SetTargetUrl(_targetUrl);
        Social.OpenShareWithImagePath(m_platforms, _text, _imgPath, ShareCallBack);
    }

    public void ShareWithScreenShot(string _targetUrl, string _text) {
        Social.OpenInstagram(); 
        Social.SetWechatAppIdAndSecret(APP_ID_WECHAT, APP_SECRET_WECHAT);
        Social.SetYiXinAppKey(APP_ID_YIXIN);
        Social.SetQQAppIdAndAppKey(APP_ID_QQ, APP_KEY_QQ);
        Social.SetTargetUrl(_targetUrl);
        // Any earlier capture is deleted first so the coroutine below cannot take a stale file for
        // the new screenshot.
        string shotPath = Application.persistentDataPath + "/Sceenshot.png";
        if (System.IO.File.Exists(shotPath)) System.IO.File.Delete(shotPath);
        Application.CaptureScreenshot ("Sceenshot.png");
        // CaptureScreenshot returns before the image is written, so sharing is handed to a
        // coroutine that waits for the file.
        StartCoroutine(ShareScreenShotWhenReady(_text, shotPath));
    }

    /// <summary>
    /// Checks once per frame, with no time limit, until the file at _path exists, then opens the
    /// share panel with that image.
    /// </summary>
    private IEnumerator ShareScreenShotWhenReady(string _text, string _path) {
        while (!System.IO.File.Exists(_path)) yield return null;
        Social.OpenShareWithImagePath (m_platforms, _text, _path, ShareCallBack);
    }

    //分享回调
    private void ShareCallBack(Platform platform, int stCode, string errorMsg)
    {
        // A status code of 200 counts as success; every other code takes the failure branch.
        if (stCode == 200) { // 成功
            switch (platform) {
                case Platform.WEIXIN:
                    break;
                case Platform.WEIXIN_CIRCLE:
                    break;
                default:
                    break;
            }
        }
        else { // 失败
            switch (platform) {
                case Platform.WEIXIN:
                    break;
                case Platform.WEIXIN_CIRCLE:
                    break;
                default:
                    break;
            }
        }
    }
}
