// Stand-in for UnityEngine.MonoBehaviour: the script component, with coroutines, Invoke and messages found by name, run by PlayerLoop.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_awakened;
        internal bool m_started;

        internal void EnterActive()
        {
            if (!m_awakened)
            {
                m_awakened = true;
                PlayerLoop.SendMessageTo(this, "Awake");
            }
            if (m_enabled && !m_destroyed) PlayerLoop.SendMessageTo(this, "OnEnable");
        }

        internal void LeaveActive()
        {
            if (m_awakened && m_enabled) PlayerLoop.SendMessageTo(this, "OnDisable");
        }

        /// <summary>Runs the routine to its first yield now; PlayerLoop resumes it in later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = PlayerLoop.FindMethod(GetType(), methodName, value, value != null);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine;
            try
            {
                routine = (IEnumerator)m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new object[] { value }, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
            return PlayerLoop.StartCoroutine(this, routine, methodName);
        }

        /// <summary>Stops the coroutines of this behaviour that were started by that method name.</summary>
        public void StopCoroutine(string methodName)
        {
            PlayerLoop.StopCoroutines(this, methodName, null, null);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            PlayerLoop.StopCoroutines(this, null, routine, null);
        }

        public void StopCoroutine(Coroutine routine)
        {
            PlayerLoop.StopCoroutines(this, null, null, routine);
        }

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.AddInvoke(this, methodName, time, -1);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            PlayerLoop.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            PlayerLoop.CancelInvokes(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.CancelInvokes(this, methodName);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}
