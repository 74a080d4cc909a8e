// Stand-in for the Android bridge (AndroidJavaObject/AndroidJavaClass) and the Java classes the client names; billing answers unpaid.
using System;
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// A Java object by class name. Static calls reach the Java classes of JavaBilling; other calls
    /// are logged and do nothing, Get gives the default value.
    /// </summary>
    public class AndroidJavaObject
    {
        static AndroidJavaObject s_activity;

        string m_className;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject " + m_className + "." + methodName + ": no Java here");
        }

        public void CallStatic(string methodName, params object[] args)
        {
            if (!JavaBilling.Answer(m_className, methodName, args))
            {
                Debug.Log("AndroidJavaClass " + m_className + "." + methodName + ": no Java here");
            }
        }

        public T Get<T>(string fieldName)
        {
            return default(T);
        }

        /// <summary>
        /// com.unity3d.player.UnityPlayer.currentActivity is a placeholder activity; other fields
        /// give the default value.
        /// </summary>
        public T GetStatic<T>(string fieldName)
        {
            if (m_className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
            {
                if (s_activity == null)
                {
                    s_activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
                }
                if (s_activity is T)
                {
                    return (T)(object)s_activity;
                }
            }
            return default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }

    /// <summary>
    /// The billing side: the Bmob and Alipay Java classes. As on the phone, it answers by a message to
    /// a GameObject ("App", or the one named in the call) on a later frame, and every answer is unpaid.
    /// </summary>
    internal static class JavaBilling
    {
        internal const string NotPaid = "not paid: no payment service here";

        /// <summary>
        /// False when the class and method are not billing's.
        /// </summary>
        internal static bool Answer(string className, string methodName, object[] args)
        {
            if (className == "com.privatix.Bmob.MainActivity")
            {
                if (methodName == "payByAli" || methodName == "payByWeiXin")
                {
                    SendLater("App", "OnPayFailed", NotPaid);
                    return true;
                }
                if (methodName == "query")
                {
                    SendLater("App", "OnCheckByOrderNumSuccess", "NOTPAY");
                    return true;
                }
                if (methodName == "ForceFree")
                {
                    return true;
                }
            }
            // Pay(activity, orderInfo, sign, gameObjectName, methodName)
            if (className == "com.pelneno.alipaywrap.AlipayWrap" && methodName == "Pay" && args.Length == 5)
            {
                SendLater((string)args[3], (string)args[4], "resultStatus={4000};memo={" + NotPaid + "};result={}");
                return true;
            }
            return false;
        }

        static void SendLater(string objectName, string methodName, string value)
        {
            Debug.Log("Java billing answers " + objectName + "." + methodName + "(" + value + ") next frame");
            StandInLater.Run(delegate
            {
                GameObject go = GameObject.Find(objectName);
                if (go != null)
                {
                    go.SendMessage(methodName, value);
                }
            });
        }
    }

    /// <summary>
    /// Runs the SDK stand-ins' answers on a later frame, from a coroutine on a GameObject of its own.
    /// </summary>
    internal class StandInLater : MonoBehaviour
    {
        static StandInLater s_runner;

        internal static void Run(Action action)
        {
            if (s_runner == null)
            {
                GameObject go = new GameObject("StandInSdk");
                DontDestroyOnLoad(go);
                s_runner = go.AddComponent<StandInLater>();
            }
            s_runner.StartCoroutine(NextFrame(action));
        }

        static IEnumerator NextFrame(Action action)
        {
            yield return null;
            action();
        }
    }
}
