using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The loading screen: Begin shows it in one of its styles (LoadingStyle), End hides it. The
/// messages (SetMsg, also logged) and the progress go to its Text and Slider of the current style
/// and to m_Text, where they are set; the tip is the NoticelUILabel noticel.
/// </summary>
public class LoadingSystem : MonoBehaviour
{
    public static LoadingSystem instance;

    public Image m_Loading;
    public Text m_Text;
    public NoticelUILabel noticel;
    public GameObject[] LoadingStyle;
    public Text[] LoadingText;
    public Slider[] LoadingProgress;
    public bool IsShowProgress;

    int m_style;
    float m_progress;

    void Awake()
    {
        instance = this;
    }

    public float Progress
    {
        get { return m_progress; }
        set
        {
            m_progress = value;
            Slider slider = StyleItem(LoadingProgress);
            if (slider != null)
            {
                slider.value = value;
            }
        }
    }

    public void SetMsg(string msg)
    {
        Debug.Log(msg);
        if (m_Text != null)
        {
            m_Text.text = msg;
        }
        Text text = StyleItem(LoadingText);
        if (text != null)
        {
            text.text = msg;
        }
    }

    public void Begin()
    {
        Begin(0);
    }

    /// <summary>
    /// Shows the screen with the style of that index only; its slider shows when IsShowProgress.
    /// </summary>
    public void Begin(int style)
    {
        m_style = style;
        gameObject.SetActive(true);
        if (LoadingStyle != null)
        {
            for (int i = 0; i < LoadingStyle.Length; i++)
            {
                if (LoadingStyle[i] != null)
                {
                    LoadingStyle[i].SetActive(i == style);
                }
            }
        }
        Slider slider = StyleItem(LoadingProgress);
        if (slider != null)
        {
            slider.gameObject.SetActive(IsShowProgress);
        }
    }

    public void End()
    {
        gameObject.SetActive(false);
    }

    public void SetTipActive(bool active)
    {
        if (noticel != null)
        {
            noticel.gameObject.SetActive(active);
        }
    }

    public bool GetTipActive()
    {
        return noticel != null && noticel.gameObject.activeSelf;
    }

    public void ChangeTip()
    {
        if (noticel != null)
        {
            noticel.ChangeTip();
        }
    }

    T StyleItem<T>(T[] items) where T : Object
    {
        return items != null && m_style >= 0 && m_style < items.Length ? items[m_style] : null;
    }
}
