// Stand-in for the iTween plug-in (iTween, iTweenPath): tween components that move a value linearly and report completion by SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keys (any case): position or path (Vector3[]), scale, audioSource and volume, time (seconds,
/// default 1) or speed (units a second), islocal, looptype (loop restarts, none ends),
/// oncomplete, oncompletetarget (default the tweened object), oncompleteparams. The ease type
/// and the path's orientation keys are taken but the motion is always linear.
/// </summary>
public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInOutBack,
    }

    public enum LoopType
    {
        none,
        loop,
    }

    enum Kind { Move, Scale, Volume }

    Kind m_kind;
    Hashtable m_args;
    // The points passed through; for a volume tween x holds the volume.
    Vector3[] m_points;
    float m_length;
    float m_duration;
    float m_elapsed;
    bool m_local;
    bool m_loop;
    bool m_stopped;
    AudioSource m_audio;

    public static Hashtable Hash(params object[] args)
    {
        if (args.Length % 2 != 0)
        {
            Debug.LogError("Tween Error: Hash requires an even number of arguments!");
            return null;
        }
        Hashtable table = new Hashtable(args.Length / 2);
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>Moves to "position", or from the current position through the points of "path".</summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
        bool local = args.Contains("islocal") && (bool)args["islocal"];
        Vector3 from = local ? target.transform.localPosition : target.transform.position;
        Vector3[] points;
        if (args.Contains("path"))
        {
            Vector3[] path = (Vector3[])args["path"];
            points = new Vector3[path.Length + 1];
            points[0] = from;
            path.CopyTo(points, 1);
        }
        else
        {
            points = new Vector3[] { from, (Vector3)args["position"] };
        }
        Begin(target, Kind.Move, args, points, local);
    }

    /// <summary>Puts the object at "position" and moves it back to where it was.</summary>
    public static void MoveFrom(GameObject target, Hashtable args)
    {
        args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
        bool local = args.Contains("islocal") && (bool)args["islocal"];
        Transform t = target.transform;
        Vector3 to = local ? t.localPosition : t.position;
        Vector3 from = (Vector3)args["position"];
        if (local) t.localPosition = from;
        else t.position = from;
        Begin(target, Kind.Move, args, new Vector3[] { from, to }, local);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
        Begin(target, Kind.Scale, args, new Vector3[] { target.transform.localScale, (Vector3)args["scale"] }, true);
    }

    /// <summary>Sets the "audioSource"'s volume to "volume" and brings it back to its current volume.</summary>
    public static void AudioFrom(GameObject target, Hashtable args)
    {
        args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
        AudioSource source = args["audiosource"] as AudioSource;
        if (source == null) source = target.GetComponent<AudioSource>();
        float to = source.volume;
        float from = Convert.ToSingle(args["volume"]);
        source.volume = from;
        iTween tween = Begin(target, Kind.Volume, args, new Vector3[] { new Vector3(from, 0, 0), new Vector3(to, 0, 0) }, false);
        tween.m_audio = source;
    }

    /// <summary>Ends every tween on the object, without completion.</summary>
    public static void Stop(GameObject target)
    {
        foreach (Component c in target.m_components.ToArray())
        {
            iTween tween = c as iTween;
            if (tween == null) continue;
            tween.m_stopped = true;
            Destroy(tween);
        }
    }

    static iTween Begin(GameObject target, Kind kind, Hashtable args, Vector3[] points, bool local)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.m_kind = kind;
        tween.m_args = args;
        tween.m_points = points;
        tween.m_local = local;
        tween.m_loop = args.Contains("looptype") && args["looptype"].ToString() == "loop";
        for (int i = 1; i < points.Length; i++) tween.m_length += Distance(points[i - 1], points[i]);
        if (args.Contains("speed")) tween.m_duration = tween.m_length / Convert.ToSingle(args["speed"]);
        else tween.m_duration = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f;
        return tween;
    }

    static float Distance(Vector3 a, Vector3 b)
    {
        Vector3 d = b - a;
        return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    }

    /// <summary>The point at that fraction of the way along the points.</summary>
    Vector3 PointAt(float fraction)
    {
        float left = fraction * m_length;
        for (int i = 1; i < m_points.Length; i++)
        {
            float segment = Distance(m_points[i - 1], m_points[i]);
            if (left <= segment && segment > 0) return m_points[i - 1] + (m_points[i] - m_points[i - 1]) * (left / segment);
            left -= segment;
        }
        return m_points[m_points.Length - 1];
    }

    void Update()
    {
        if (m_stopped) return;
        m_elapsed += Time.deltaTime;
        float fraction = m_duration <= 0 ? 1f : Math.Min(1f, m_elapsed / m_duration);
        Vector3 v = PointAt(fraction);
        if (m_kind == Kind.Volume) m_audio.volume = v.x;
        else if (m_kind == Kind.Scale) transform.localScale = v;
        else if (m_local) transform.localPosition = v;
        else transform.position = v;
        if (fraction < 1f) return;
        if (m_loop)
        {
            m_elapsed = 0;
        }
        else
        {
            m_stopped = true;
            Destroy(this);
        }
        if (m_args.Contains("oncomplete"))
        {
            GameObject target = m_args["oncompletetarget"] as GameObject;
            if (target == null) target = gameObject;
            target.SendMessageCore((string)m_args["oncomplete"], m_args["oncompleteparams"], m_args.Contains("oncompleteparams"), false);
        }
    }
}

/// <summary>A named list of nodes; enabled paths are found by name (any case) with GetPath.</summary>
public class iTweenPath : MonoBehaviour
{
    public string pathName = "";
    public Color pathColor = Color.cyan;
    public List<Vector3> nodes = new List<Vector3>() { Vector3.zero, Vector3.zero };
    public int nodeCount;
    public static Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath>();
    public bool initialized;
    public string initialName = "";
    public bool pathVisible = true;

    void OnEnable()
    {
        paths[pathName.ToLower()] = this;
    }

    void OnDisable()
    {
        paths.Remove(pathName.ToLower());
    }

    public static Vector3[] GetPath(string requestedName)
    {
        iTweenPath path;
        if (paths.TryGetValue(requestedName.ToLower(), out path)) return path.nodes.ToArray();
        Debug.Log("No path named " + requestedName);
        return null;
    }

    public static Vector3[] GetPathReversed(string requestedName)
    {
        Vector3[] nodes = GetPath(requestedName);
        if (nodes != null) Array.Reverse(nodes);
        return nodes;
    }
}
