/*
 * Two-state toggle control. A click mirrors the knob's horizontal local position with a short
 * tween, shows or hides the on-state background and passes the new state to a Lua callback.
 * SetTurnState changes the state from code with no animation and no callback.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using com.u8.demo;

public class SwitchButton:MonoBehaviour ,IPointerClickHandler
{
	public GameObject m_bgOn;
	public GameObject m_SwitchGO;
	/// <summary>
	/// Starts true, so the scene must first show the on layout; SetTurnState mirrors the knob only
	/// when the state actually changes.
	/// </summary>
	private bool m_isOn = true;

	private LuaInterface.LuaFunction m_funcCallBack;
	private void SwitchState()
	{
		if(m_isOn)
		{
			m_bgOn.SetActive(false);
			m_isOn = false;
		}else
		{
			m_bgOn.SetActive(true);
			m_isOn = true;
		}

		if(m_funcCallBack != null)
		{
			m_funcCallBack.Call(m_isOn);
		}
	}


	public void OnPointerClick(PointerEventData eventData)
	{
		Debug.Log("SwitchButtonOnPointerClick");
        Vector3 temppos = m_SwitchGO.transform.position;
		// The world position is read before local x is mirrored (a knob at local x 20 moves to
		// -20), and iTween.MoveFrom then animates from that old spot to the new one over 0.1 s.
		m_SwitchGO.transform.localPosition = new Vector3(-m_SwitchGO.transform.localPosition.x,m_SwitchGO.transform.localPosition.y,m_SwitchGO.transform.localPosition.z);
        iTween.MoveFrom(m_SwitchGO, iTween.Hash("time", 0.1f, "position", temppos, "easeType", "easeOutQuad"));
		SwitchState();
	}

	public void SetTurnState(bool isOn)
    {
        if (m_isOn != isOn)
        {
            m_isOn = isOn;
            m_bgOn.SetActive(isOn);
            m_SwitchGO.transform.localPosition = new Vector3(-m_SwitchGO.transform.localPosition.x, m_SwitchGO.transform.localPosition.y, m_SwitchGO.transform.localPosition.z);
        }
    }

	public void SetCallBackFunc(LuaInterface.LuaFunction _func)
	{
		m_funcCallBack = _func;
	}

	public bool GetTurnState()
	{
		return m_isOn;
	}

}
