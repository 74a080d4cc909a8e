// Stand-in for the engine's frame loop (PlayerLoop, driven by a host program), Time, and the yield instructions of coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// One frame: Time, Start of behaviours not started yet, Update, due Invoke/InvokeRepeating,
    /// coroutines, LateUpdate, OnGUI, coroutines waiting for the end of the frame, pending Destroy.
    /// </summary>
    public static class PlayerLoop
    {
        internal static List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static List<Coroutine> s_coroutines = new List<Coroutine>();
        static List<Invocation> s_invokes = new List<Invocation>();
        static List<Object> s_pendingDestroy = new List<Object>();
        static Dictionary<Type, Dictionary<string, MethodInfo>> s_messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        internal static bool s_quit;

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public float rate;
        }

        public static void RunFrame()
        {
            Time.BeginFrame();
            for (int i = 0; i < s_behaviours.Count; i++)
            {
                MonoBehaviour b = s_behaviours[i];
                if (b.m_started || !b.m_awakened || !b.m_enabled || !b.gameObject.activeInHierarchy) continue;
                b.m_started = true;
                SendMessageTo(b, "Start");
            }
            // No FixedUpdate pass runs in this stub, unlike Unity, which calls FixedUpdate on a
            // fixed timestep before Update. OnGUI below is called once a frame here, while Unity
            // calls it once per GUI event, which is often several times a frame.
            CallAll("Update");
            RunInvokes();
            ResumeCoroutines(false);
            CallAll("LateUpdate");
            CallAll("OnGUI");
            ResumeCoroutines(true);
            while (s_pendingDestroy.Count > 0)
            {
                Object o = s_pendingDestroy[0];
                s_pendingDestroy.RemoveAt(0);
                Object.DestroyImmediate(o);
            }
        }

        /// <summary>
        /// Runs frames at about 60 a second until Application.Quit() is called or maxFrames frames or
        /// maxSeconds seconds have run (0: no limit).
        /// </summary>
        public static void Run(int maxFrames, float maxSeconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            int frames = 0;
            while (!s_quit)
            {
                double start = clock.Elapsed.TotalSeconds;
                RunFrame();
                frames++;
                if (s_quit || (maxFrames > 0 && frames >= maxFrames) || (maxSeconds > 0 && clock.Elapsed.TotalSeconds >= maxSeconds)) break;
                double wait = start + 1.0 / 60 - clock.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep((int)(wait * 1000));
            }
            s_quit = false;
        }

        static void CallAll(string message)
        {
            foreach (MonoBehaviour b in s_behaviours.ToArray())
                if (b.m_started && b.m_enabled && !b.m_destroyed && b.gameObject.activeInHierarchy) SendMessageTo(b, message);
        }

        internal static void AddPendingDestroy(Object o)
        {
            if (!s_pendingDestroy.Contains(o)) s_pendingDestroy.Add(o);
        }

        /// <summary>The parameterless method of that name on the type or its bases up to MonoBehaviour, public or not.</summary>
        static MethodInfo FindMessage(Type type, string name)
        {
            Dictionary<string, MethodInfo> byName;
            if (!s_messages.TryGetValue(type, out byName)) s_messages[type] = byName = new Dictionary<string, MethodInfo>();
            MethodInfo m;
            if (!byName.TryGetValue(name, out m)) byName[name] = m = FindMethod(type, name, null, false, true);
            return m;
        }

        /// <summary>A method for SendMessage: one parameter that takes the value, or none.</summary>
        internal static MethodInfo FindMethod(Type type, string name, object value, bool hasValue)
        {
            return FindMethod(type, name, value, hasValue, false);
        }

        static MethodInfo FindMethod(Type type, string name, object value, bool hasValue, bool noParams)
        {
            MethodInfo fallback = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0)
                    {
                        if (noParams || !hasValue) return m;
                        if (fallback == null) fallback = m;
                    }
                    else if (ps.Length == 1 && !noParams)
                    {
                        bool fits = value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value);
                        if (hasValue && fits) return m;
                        if (fallback == null && fits) fallback = m;
                    }
                }
            }
            return fallback;
        }

        internal static void SendMessageTo(MonoBehaviour b, string message)
        {
            MethodInfo m = FindMessage(b.GetType(), message);
            if (m != null) Call(b, m, null);
        }

        /// <summary>Calls the method; an exception is logged. A returned IEnumerator runs as a coroutine.</summary>
        internal static void Call(MonoBehaviour b, MethodInfo m, object[] args)
        {
            try
            {
                IEnumerator routine = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null) as IEnumerator;
                if (routine != null) b.StartCoroutine(routine);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            Invocation inv = new Invocation();
            inv.owner = owner;
            inv.method = method;
            inv.due = Time.time + time;
            inv.rate = rate;
            s_invokes.Add(inv);
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            s_invokes.RemoveAll(delegate (Invocation inv) { return inv.owner == owner && (method == null || inv.method == method); });
        }

        static void RunInvokes()
        {
            foreach (Invocation inv in s_invokes.ToArray())
            {
                if (!s_invokes.Contains(inv) || Time.time < inv.due) continue;
                if (inv.owner == null || inv.rate < 0) s_invokes.Remove(inv);
                else inv.due += inv.rate;
                if (inv.owner == null) continue;
                MethodInfo m = FindMessage(inv.owner.GetType(), inv.method);
                if (m == null) Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else Call(inv.owner, m, null);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            Coroutine c = new Coroutine();
            c.m_owner = owner;
            c.m_method = method;
            c.m_root = routine;
            c.m_stack.Push(routine);
            s_coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string method, IEnumerator routine, Coroutine coroutine)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.m_owner != owner) continue;
                if (method != null && c.m_method != method) continue;
                if (routine != null && c.m_root != routine) continue;
                if (coroutine != null && c != coroutine) continue;
                Finish(c);
            }
        }

        static void Finish(Coroutine c)
        {
            c.m_done = true;
            s_coroutines.Remove(c);
        }

        /// <summary>Runs the coroutine to its next yield; a yielded IEnumerator runs to its end first.</summary>
        static void Step(Coroutine c)
        {
            while (!c.m_done)
            {
                IEnumerator top = c.m_stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.m_done) return;
                if (!more)
                {
                    c.m_stack.Pop();
                    if (c.m_stack.Count == 0) Finish(c);
                    continue;
                }
                IEnumerator nested = top.Current as IEnumerator;
                if (nested != null)
                {
                    c.m_stack.Push(nested);
                    continue;
                }
                c.m_wait = top.Current;
                c.m_frame = Time.frameCount;
                WaitForSeconds seconds = c.m_wait as WaitForSeconds;
                if (seconds != null) c.m_until = Time.time + seconds.m_seconds;
                return;
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            List<Coroutine> ready = new List<Coroutine>();
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.m_owner == null) Finish(c);
                else if (IsReady(c, endOfFrame)) ready.Add(c);
            }
            foreach (Coroutine c in ready)
                if (!c.m_done && c.m_owner != null) Step(c);
        }

        static bool IsReady(Coroutine c, bool endOfFrame)
        {
            object w = c.m_wait;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || Time.frameCount <= c.m_frame) return false;
            if (w is WaitForSeconds) return Time.time >= c.m_until;
            if (w is WWW) return ((WWW)w).isDone;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            if (w is Coroutine) return ((Coroutine)w).m_done;
            return true;
        }
    }

    public static class Time
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static float s_time, s_deltaTime;
        static int s_frameCount;

        /// <summary>Real seconds at the start of this frame, counted from the first use of Time.</summary>
        public static float time { get { return s_time; } }

        public static float deltaTime { get { return s_deltaTime; } }

        public static int frameCount { get { return s_frameCount; } }

        internal static float Now() { return (float)s_clock.Elapsed.TotalSeconds; }

        internal static void BeginFrame()
        {
            float now = Now();
            // Here deltaTime is the raw real-time gap between frames, with no Time.timeScale and
            // no cap, unlike Unity, which scales it and clamps it to Time.maximumDeltaTime. The
            // first frame's value is the whole time since Time was first used. WaitForSeconds also
            // counts these unscaled seconds.
            s_deltaTime = now - s_time;
            s_time = now;
            s_frameCount++;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_seconds;

        public WaitForSeconds(float seconds) { m_seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>Returned by StartCoroutine; yielding it waits until that coroutine has ended.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal string m_method;
        internal IEnumerator m_root;
        internal Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal int m_frame;
        internal float m_until;
        internal bool m_done;

        internal Coroutine() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool m_done;

        internal AsyncOperation(bool done) { m_done = done; }

        public bool isDone { get { return m_done; } }

        /// <summary>
        /// In this stub progress is only 0 or 1, unlike Unity, which reports partial progress while
        /// the operation runs.
        /// </summary>
        public float progress { get { return m_done ? 1f : 0f; } }
    }
}
