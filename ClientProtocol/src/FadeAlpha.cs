using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades the alpha of the UI graphics (Image, Text) on its GameObject and below. When the fade
/// is over it sends OnFadeComplete to its own GameObject (a receiver is not required) and, if
/// asked, destroys that GameObject.
/// </summary>
public class FadeAlpha : MonoBehaviour
{
    float m_from;
    float m_to;
    bool m_destroyOnComplete;
    float m_time;
    float m_elapsed;
    bool m_fading;

    public void FadeTo(float from, float to, bool destroyOnComplete, float time)
    {
        m_from = from;
        m_to = to;
        m_destroyOnComplete = destroyOnComplete;
        m_time = time;
        m_elapsed = 0;
        m_fading = true;
        SetAlpha(from);
    }

    void Update()
    {
        if (!m_fading)
        {
            return;
        }
        m_elapsed += Time.deltaTime;
        float t = m_time > 0 ? System.Math.Min(m_elapsed / m_time, 1f) : 1f;
        SetAlpha(m_from + (m_to - m_from) * t);
        if (t < 1)
        {
            return;
        }
        m_fading = false;
        gameObject.SendMessage("OnFadeComplete", null, SendMessageOptions.DontRequireReceiver);
        if (m_destroyOnComplete)
        {
            Destroy(gameObject);
        }
    }

    void SetAlpha(float alpha)
    {
        foreach (Graphic graphic in GetComponentsInChildren<Graphic>())
        {
            Color color = graphic.color;
            color.a = alpha;
            graphic.color = color;
        }
    }
}
