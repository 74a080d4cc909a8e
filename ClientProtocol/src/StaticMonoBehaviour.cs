/*
 * Gives lazy singleton access to a MonoBehaviour T. The first read of Instance creates a
 * GameObject named after T, keeps it across scene loads and adds T to it.
 */
using UnityEngine;
using System;

public class StaticMonoBehaviour<T> where T : MonoBehaviour,new()
{
    public static T Instance
    {
        get
        {
            if (null == m_instance)
            {
				GameObject manager = new GameObject(typeof(T).ToString());
				if (manager != null)
				{
					UnityEngine.Object.DontDestroyOnLoad(manager);
                
					m_instance = manager.AddComponent<T>();
				}
            }
            return m_instance;
        }
    }

    static T m_instance = null;	
}
