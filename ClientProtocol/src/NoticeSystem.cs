/*
 * Runs a scrolling announcement ticker. Add queues strings, and Update feeds them one at a time
 * into the "text box" child as Text labels that iTween slides from past the right edge to beyond
 * the left. Each finished label is destroyed and its text is copied into a capped history list,
 * whose panel is rebuilt from scratch on every addition and toggled by ShowHistoryNotice. Update
 * also snaps the whole panel between a shown and a hidden anchored position, depending on whether
 * anything is queued, scrolling, or the history panel is open. One instance is kept across scene
 * loads and is reached through the static instance field.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class NoticeSystem : MonoBehaviour
{
    // Static singleton instance
    public static NoticeSystem instance = null;

    /// <summary>
    /// When true, MoveUp leaves the panel where it is, so the ticker never hides.
    /// </summary>
    public bool alwaysShow = false;
    public Image m_backgroud;
    /// <summary>
    /// Font given to every ticker label and history row; it is read only when a label or row is
    /// built.
    /// </summary>
    public Font m_textFont;
    /// <summary>
    /// 文字与文字之间的间距比
    /// </summary>
	public float spaceRate = 0.1f;
    public float hideTime = 0.5f;

    //字体大小，颜色
    int fontsize = 22;
    Color fontcolor = new Color(0.815f, 0.894f, 0.929f, 1f);
    //最顶端位置
    Vector3 posHide = new Vector3(0, 100, 0);
    /// <summary>
    /// Anchored positions the panel snaps between: posHide when idle and posShow while notices run;
    /// SetPosShow replaces the shown one.
    /// </summary>
    Vector3 posShow = new Vector3(0, -108, 0);
    /// <summary>
    /// These are only used as the end points of the editor gizmo line drawn in OnDrawGizmos.
    /// </summary>
    Vector3 posRight = Vector3.zero;
    Vector3 posLeft = Vector3.zero;
    /// <summary>
    /// Usable scroll width, set in Start as the "text box" width minus 20; all start, target and
    /// spacing math depends on it.
    /// </summary>
    float broadWidth, broadHeight;

    /// <summary>
    /// Labels currently on screen, oldest first; Update measures the last one to decide when the
    /// next queued notice may start.
    /// </summary>
    List<Text> labels = new List<Text>();

    /// <summary>
    /// Starts true, so Start puts the panel in the hidden position until the first notice arrives.
    /// </summary>
    bool isHide = true;
    float spanTime = 0;
    /// <summary>
    /// Vertical gap in units between history rows.
    /// </summary>
    float rowspace = 10;

    void Awake()
    {
        // A later instance overwrites the static reference; the object is kept across scene loads.
        instance = this;
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Notices waiting to scroll, in arrival order; Add appends and Update removes from the front.
    /// </summary>
    List<string> m_noticeList = new List<string>();
    private RectTransform rtransform;

    // Use this for initialization
    void Start()
    {
        rtransform = GetComponent<RectTransform>();

        // The object must have a child named "text box", which holds the scrolling labels.
        var container = transform.Find("text box").gameObject;
        broadWidth = container.GetComponent<RectTransform>().sizeDelta.x - 20;

        // isHide is still true here, so the panel starts hidden unless alwaysShow is set.
        if (isHide)
            MoveUp();
        else
            MoveDown();
    }

    void OnDestroy()
    {
        foreach (Transform child_transform in gameObject.transform)
        {
            iTween.Stop(child_transform.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        var count = m_noticeList.Count;

        var lb_count = labels.Count;
        // Show the panel as soon as anything is queued or still scrolling.
        if (isHide)
        {
            if (count > 0 || lb_count > 0)
            {
                MoveDown();
                isHide = false;
            }
        }
        // Hide only when nothing is queued, nothing is scrolling and the history panel is closed,
        // so an open history keeps the ticker visible.
        if (!isHide && count <= 0 && lb_count <= 0 && !MoreText.active)
        {
            MoveUp();
            isHide = true;
        }

        // At most one notice starts per frame, and only once the trailing label has moved far
        // enough left.
        if (m_noticeList.Count > 0)
        {
            var text = m_noticeList[0];
            float spaceWidth = broadWidth;
            if (lb_count > 0)
            {
                Text lb = labels[lb_count - 1];
                // Right edge of the last label, in the container's local x.
                float space = lb.transform.localPosition.x + lb.preferredWidth;
                spaceWidth = broadWidth - space;
            }
            // Example: broadWidth 680 and a last label at x 400 that is 200 wide leave a gap of
            // 80; 80 is at least 680 × 0.1 = 68, so the next notice starts, while a gap of 60
            // would wait another frame.
            if (spaceWidth >= broadWidth * spaceRate)
            {
                AddNotice(text, rowspace, false);
                m_noticeList.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Styles the label with the current font, size and colour, and sizes its rect to the text's
    /// preferred size.
    /// </summary>
    void SetText(Text textLabel, string text)
    {
        textLabel.font = m_textFont; ;
        textLabel.fontSize = fontsize;
        textLabel.color = fontcolor;
        textLabel.text = text;

        var sizeDelta = textLabel.rectTransform.sizeDelta;
        sizeDelta.x = textLabel.preferredWidth;
        sizeDelta.y = textLabel.preferredHeight;
        textLabel.rectTransform.sizeDelta = sizeDelta;
        textLabel.alignment = TextAnchor.MiddleLeft;

        // Places the label just past the right edge: with broadWidth 680 and text 120 wide, x =
        // (680 + 120) / 2 = 400.
        float x = (broadWidth + textLabel.preferredWidth) / 2;
        float y = 0;

        float z = 0;
        textLabel.transform.localPosition = new Vector3(-x, y, z);
        textLabel.transform.localPosition = new Vector3(x, 0, 0);
    }

    public Text AddNotice(string text, float time, bool isLoop)
    {
        var container = transform.Find("text box").gameObject;
        Text textLabel = Util.AddChild<Text>(container);
        labels.Add(textLabel);
        SetText(textLabel, text);

        // The target is the start x minus the board width, the text width and 20 more: from 400
        // with broadWidth 680 and text 120, it ends at -420, fully past the left edge.
        float x = textLabel.transform.localPosition.x - (broadWidth + textLabel.preferredWidth) - 20;
        float y = 0;
        float z = 0;
        var pos = textLabel.transform.localPosition;

        pos = new Vector3(x, y, z);
        // The label moves at a constant 80 units per second. Non-looping notices are deleted when
        // the tween completes; looping ones repeat and stay in labels.
        iTween.MoveTo(textLabel.gameObject, iTween.Hash(
            "position", pos,
            "speed", 80f,
            "islocal", true,
            "easetype", iTween.EaseType.linear,
            "looptype", isLoop ? iTween.LoopType.loop : iTween.LoopType.none,
            "oncomplete", "OnMoveNoticeComplete",
            "oncompletetarget", gameObject,
            "oncompleteparams", new DestroyParam(textLabel, !isLoop)
            ));

        return textLabel;
    }

    /// <summary>
    /// Moves a label's text into history, drops it from labels so Update's spacing check ignores
    /// it, and destroys it; null is ignored.
    /// </summary>
    public void RemoveNotice(Text label)
    {
        if (label != null)
        {
            AddHistoryNotice(label.text);
            labels.Remove(label);
            Destroy(label.gameObject);
        }
    }

    /// <summary>
    /// Passed through iTween's oncompleteparams so the completion handler knows which label
    /// finished and whether to delete it.
    /// </summary>
    private class DestroyParam
    {
        public Text label;
        public bool isAutoDelete;
        public DestroyParam(Text _label, bool _isAutoDelete)
        {
            label = _label;
            isAutoDelete = _isAutoDelete;
        }
    }

    /// <summary>
    /// Stops the label's tween, then removes the label only when auto-delete was requested.
    /// </summary>
    void OnMoveNoticeComplete(DestroyParam param)
    {
        iTween.Stop(param.label.gameObject);
        if (param.isAutoDelete)
            RemoveNotice(param.label);
    }

    void OnDrawGizmos()//辅助线
    {
        Gizmos.DrawLine(posLeft, posRight);
    }

    public void SetPosShow(Vector3 pos)
    {
        posShow = pos;
    }

    //最上端
    public void MoveUp()
    {
        // Only hiding checks alwaysShow; MoveDown always shows.
        if (!alwaysShow)
        {
            rtransform.anchoredPosition3D = posHide;
        }
    }

    public void MoveDown()
    {
        rtransform.anchoredPosition3D = posShow;
    }

    /// <summary>
    /// The message appears on a later frame, once Update finds room.
    /// </summary>
    public void Add(string msg)
    {
        m_noticeList.Add(msg);
    }

    /// <summary>
    /// 最大保存历史公告个数 
    /// </summary>
    int holdNoticeCount = 6;
    float nextTime = 6f;
    int timeCount = 1;
    /// <summary>
    /// Texts of the most recent finished notices, oldest first, capped by holdNoticeCount (six by
    /// default).
    /// </summary>
    List<string> historyNoticeList = new List<string>();
    public void AddHistoryNotice(string text)
    {
        // Only one entry is dropped per call, so lowering the limit shrinks the list one notice at
        // a time.
        if (historyNoticeList.Count > 0 && historyNoticeList.Count >= holdNoticeCount)
        {
            historyNoticeList.RemoveAt(0);
        }
        historyNoticeList.Add(text);
        GridHistoryNotice();
    }

    public GameObject MoreText;
    public GameObject MoreTextGrid;
    public RectTransform ImageArrowRTF;
    /// <summary>
    /// Destroys all rows and rebuilds them newest first, stacking them downward from half the grid
    /// height minus 20.
    /// </summary>
    public void GridHistoryNotice()
    {
        Util.DestroyChildren(MoreTextGrid);
        var moreTextGridRTF = MoreTextGrid.GetComponent<RectTransform>();

        float width = 0;
        // Example: a grid height of 400 puts the first row at y 180; a 32-unit row then moves the
        // next one to 180 - (32 + 10) = 138.
        float datiHeight = moreTextGridRTF.sizeDelta.y / 2 - 20;

        for (int i = historyNoticeList.Count - 1; i >= 0; i--)
        {
            Text moreText = Util.AddChild<Text>(MoreTextGrid);
            RectTransform moreTextRTF = moreText.GetComponent<RectTransform>();
            Vector2 moreSd = Vector2.zero;
            moreSd.x = 700;
            moreSd.y = 32;
            moreTextRTF.sizeDelta = moreSd;
            moreText.text = historyNoticeList[i];
            moreText.font = m_textFont;
            moreText.fontSize = fontsize;
            moreText.color = fontcolor;
            moreSd.x = 700;
            // Width stays 700 and the height becomes the text's preferred height, so text that
            // needs more height gets a taller row.
            moreSd.y = moreText.preferredHeight;
            moreTextRTF.sizeDelta = moreSd;

            moreTextRTF.anchoredPosition3D = new Vector3(0, datiHeight, 0);
            datiHeight -= moreSd.y + rowspace;
        }
    }
    /// <summary>
    /// Toggles the history panel and turns the arrow 180 degrees while it is open; Update keeps the
    /// ticker shown while it stays open.
    /// </summary>
    public void ShowHistoryNotice()
    {
        MoreText.SetActive(!MoreText.active);

        if (MoreText.active)
        {
            ImageArrowRTF.eulerAngles = new Vector3(0, 0, 180);
        }
        else
        {
            ImageArrowRTF.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Takes effect on the next AddHistoryNotice; the list is not trimmed here.
    /// </summary>
    public void SetHoldNoticeCount(int count)
    {
        holdNoticeCount = count;
    }
    /// <summary>
    /// Colour and size apply only to labels and rows built after the call.
    /// </summary>
    public void SetFontColor(Color c)
    {
        fontcolor = c;
    }
    public void SetFontSize(int size)
    {
        fontsize = size;
    }
}
