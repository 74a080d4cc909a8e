/*
 * Shows one random tip in a Text label, taken from '&'-separated text cached in PlayerPrefs under
 * "NoticelUIMsg", and refreshes that cache with a downloaded copy for later use.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class NoticelUILabel : MonoBehaviour
{
    public WWW www;

    public Text label;
    /// <summary>
    /// Where the tips are refreshed from; set it before the label starts.
    /// </summary>
    public string url = "http://gameres.example/notice.txt";
    string strAll;

    void Start()
    {
        // The download runs in the background, so this start still shows the previously cached
        // text, or the built-in greeting when nothing is cached yet.
        StartCoroutine(downText());

        strAll = PlayerPrefs.GetString("NoticelUIMsg");
        if (string.IsNullOrEmpty(strAll))
        {
            strAll = "欢迎光临示例棋牌游戏，示例游戏的官方网站为 www.cardgame.example";
        }

        string[] strArray = strAll.Split('&'); ;
        int randomint = UnityEngine.Random.Range(0, strArray.Length);

        // Line breaks and null characters are stripped so each tip stays on one line.
        string text = strArray[randomint].Replace("\n", string.Empty);
        text = text.Replace("\r", string.Empty);
        text = text.Replace("\0", string.Empty);
        label.text = text;
    }

    public void ChangeTip()
    {
        strAll = PlayerPrefs.GetString("NoticelUIMsg");
        // Leaves the current tip unchanged when nothing is cached.
        if (!string.IsNullOrEmpty(strAll))
        {
            string[] strArray = strAll.Split('&');
            int randomint = UnityEngine.Random.Range(0, strArray.Length);

            string text = strArray[randomint].Replace("\n", string.Empty);
            text = text.Replace("\r", string.Empty);
            text = text.Replace("\0", string.Empty);
            label.text = text;
        }
    }

    void Update()
    {
    }

    IEnumerator downText()
    {
        www = new WWW(url);
        yield return www;
        if (www.error != null) yield break;
        strAll = www.text;
        PlayerPrefs.SetString("NoticelUIMsg", strAll);
    }
}
