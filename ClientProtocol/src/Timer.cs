/*
 * Runs repeating timers keyed by an integer id from this component's Update, passing each callback
 * the time gathered since its last firing. Removal is deferred through removeList, so the
 * dictionary is never changed while Update walks it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Timer : MonoBehaviour
{
	//04-20 添加带回调参数的定时器功能
	public delegate void OnTimerDelegate(float time); 

    // 带参回调定时器
	public class TimerValueEx
	{
		public TimerValueEx(float time ,OnTimerDelegate proc)
		{
			onTimer += proc;
			m_time = time;
		}

		public void TimerProc()
		{
			if(onTimer != null)
				onTimer(m_elapse);
		}

		public  event OnTimerDelegate onTimer;
		public float m_time;
		public float m_elapse;
	}


    public void Init()
    {
     
    }

    public void Finish()
    {

    }

	Dictionary<int, TimerValueEx> triggersEx = new Dictionary<int, TimerValueEx>();

	public void AddTriggerEx(int id, float time, OnTimerDelegate onTimer)
	{
		// Ids must be 1 to 65535 and time must not be negative; invalid calls and null callbacks
		// are ignored. An existing id is replaced, and any pending removal of it is cancelled.
		if (id < 1 || id > 0xffff)
		{
			return;
		}

		if (time < 0)
		{
			return;
		}
		
		if (onTimer != null)
		{
				
			if (triggersEx.ContainsKey(id))
			{
				triggersEx.Remove(id);
			}
			removeList.RemoveAll(delegate(int removed) { return removed == id; });

			triggersEx.Add(id, new TimerValueEx(time,onTimer));
		}
	}


	List<int> removeList = new List<int>();
	public void RemoveTriggerEx(int id)
	{
		removeList.Add(id);
	}

	private void RemoveTimer()
	{
		foreach(int id in removeList)
		{
			triggersEx.Remove(id);
		}
		removeList.Clear();
	}

	void Update()
	{
		// Walks a copy of the keys so callbacks can add or replace timers during the loop.
		foreach (int key in new List<int>(triggersEx.Keys))
		{
			if (removeList.Contains(key)) continue;
			TimerValueEx value;
			triggersEx.TryGetValue(key, out value);

			value.m_elapse += Time.deltaTime;
			// Fires at most once per frame and then resets to 0, dropping any overshoot: with time
			// 1 and 0.4 s frames, the callback receives 1.2.
			if (value.m_elapse >= value.m_time)
			{
				value.TimerProc();
				value.m_elapse = 0;
			}
		}

		RemoveTimer();	
	}

}
