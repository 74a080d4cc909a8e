/*
 * Shows short messages as pop-up bubbles. Add queues text, and Update turns one queued message per
 * frame into a sliced background Image with an outlined Text child. Each new bubble pushes all
 * earlier ones upward by its own height. A bubble scales in over 0.2 seconds through iTween, then
 * gets a FadeAlpha component that fades it out over m_time seconds. One instance is kept across
 * scene loads.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PopupMessage : MonoBehaviour {

    // Static singleton instance
    public static PopupMessage instance = null;

    public Color m_color = Color.yellow;
    public float m_time = 5.0f;
    public Sprite m_PopupBG;
    List<string> m_msgList = new List<string>();
    Font m_textFont;
    float spantime = 0;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(this);
    }

	// Use this for initialization
	void Start () {
        // Bubble text uses Unity's built-in Arial font, loaded once here.
        m_textFont = UnityEngine.Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
    }

    void OnDestroy()
    {
        foreach (Transform child_transform in transform)
        {
            iTween.Stop(child_transform.gameObject);
        }
    }

    // Update is called once per frame
    void Update () {

        // Only one message becomes a bubble per frame, in the order the messages were added.
        if (m_msgList.Count > 0)
        {
            string msg = m_msgList[0];
            AddMsg(msg);
            m_msgList.RemoveAt(0);
        }

    }

    void OnMoveComplete(Image label)
    {
        iTween.Stop(label.gameObject);
        FadeAlpha f_CS = label.gameObject.AddComponent<FadeAlpha>();
        // Fades from 1 to 0 over m_time seconds, five by default.
        f_CS.FadeTo(1f, 0f, true, m_time);
    }

    void OnFadeComplete()
    {
        iTween.Stop(gameObject);
        Destroy(gameObject);
    }

    public void AddMsg(string msg)
    {
        Image bg_image = Util.AddChild<Image>(gameObject);
        Text text = Util.AddChild<Text>(bg_image.gameObject);
        text.supportRichText = true;
        text.font = m_textFont; ;
        text.fontSize = 30;
        text.color = Color.white;
        text.text = msg;
        text.alignment = TextAnchor.MiddleLeft;
        Outline lbOutline = text.gameObject.AddComponent<Outline>();
        lbOutline.effectColor = Color.black;
        lbOutline.effectDistance = Vector2.one;

        var sizeDeta = text.rectTransform.sizeDelta;
        sizeDeta.x = text.preferredWidth;
        // Example: text 200 wide at font size 30 gets a 200 × 50 rect, and its background is 200 +
        // 60 = 260 wide.
        sizeDeta.y = text.fontSize + 20;
        text.rectTransform.sizeDelta = sizeDeta;
        sizeDeta.x = sizeDeta.x + text.fontSize * 2;
        bg_image.rectTransform.sizeDelta = sizeDeta;

        bg_image.type = Image.Type.Sliced;
        bg_image.sprite = m_PopupBG;

        // The bubble starts at zero scale so the tween below can grow it into view.
        bg_image.transform.localScale = Vector3.zero;

        // Every Image under this object, the new one included, moves up by the new bubble's
        // height, so bubbles stack with the newest at the bottom.
        Image[] allImages = this.gameObject.GetComponentsInChildren<Image>();
        if (allImages.Length > 0)
        {
            Image topImage = allImages[allImages.Length - 1];
            for (int i = 0; i < allImages.Length; i++)
            {
                allImages[i].transform.localPosition = new Vector3(
                     allImages[i].transform.localPosition.x,
                     allImages[i].transform.localPosition.y + sizeDeta.y,
                     allImages[i].transform.localPosition.z);
            }
        }

        iTween.ScaleTo(bg_image.gameObject, iTween.Hash(
            "scale", Vector3.one, 
            "easetype", iTween.EaseType.easeInOutBack, 
            "looptype", iTween.LoopType.none, 
            "time", 0.2f,
            "oncomplete", "OnMoveComplete",
            "oncompletetarget", gameObject,
            "oncompleteparams", bg_image
            ));
    }

    public void Add(string msg)
    {
        m_msgList.Add(msg);
    }
}
