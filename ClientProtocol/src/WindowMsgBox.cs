using UnityEngine;

/// <summary>
/// Which buttons a message box shows.
/// </summary>
public enum MsgBoxType
{
    OK,
    OKCancel,
}

/// <summary>
/// The button that closed a message box.
/// </summary>
public enum MsgBoxReturn
{
    OK,
    Cancel,
}

/// <summary>
/// The component on a message box: its text and type, and the delegate told which button closed it.
/// </summary>
public class WindowMsgBox : MonoBehaviour
{
    public delegate void OnCloseDelegate(MsgBoxReturn ret);

    public string m_text;
    public MsgBoxType m_type;
    public OnCloseDelegate m_onClose;

    /// <summary>
    /// Closes the box as if the button was pressed: the delegate is told, then the box goes.
    /// </summary>
    public void Close(MsgBoxReturn ret)
    {
        OnCloseDelegate onClose = m_onClose;
        m_onClose = null;
        Destroy(gameObject);
        if (onClose != null)
        {
            onClose(ret);
        }
    }
}
