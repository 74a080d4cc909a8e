// Stand-in for UnityEngine.Object: the base of every engine object (a destroyed one equals null), with Destroy, Instantiate, FindObjectsOfType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId = 1;
        int m_id = s_nextId++;
        internal bool m_destroyed;
        string m_name;

        public virtual string name { get { return m_name; } set { m_name = value; } }

        public override string ToString() { return (name ?? "") + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (other != null && ReferenceEquals(o, null)) return false;
            return this == o;
        }

        public override int GetHashCode() { return m_id; }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        /// <summary>
        /// Removes the object at the end of the current frame (PlayerLoop.RunFrame): a GameObject with its
        /// children and components, or one component. OnDisable and OnDestroy run then.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
                return;
            }
            PlayerLoop.AddPendingDestroy(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            GameObject go = obj as GameObject;
            Component c = obj as Component;
            if (go != null) go.DestroyNow();
            else if (c is Transform) Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
            else if (c != null) c.gameObject.RemoveComponent(c);
            else obj.m_destroyed = true;
        }

        /// <summary>There is one scene here and it is never unloaded, so every object already stays.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>The active components of the type (or GameObjects), in an array of that element type.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in GameObject.s_sceneObjects)
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.m_components)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            Object[] result = (Object[])Array.CreateInstance(type, found.Count);
            found.CopyTo(result);
            return result;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        /// <summary>
        /// Clones a GameObject (or a component's GameObject) with its children into the scene: components
        /// of the same types, public fields copied (engine components: all their fields) when they hold
        /// values, strings, engine objects (those inside the hierarchy pointed at their clones), arrays
        /// or lists; other objects stay as the clone's constructor made them. Then Awake and OnEnable.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (comp != null) go = comp.gameObject;
            if (go == null)
            {
                Object copy = (Object)original.MemberwiseClone();
                copy.m_id = s_nextId++;
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneHierarchy(go, null, map);
            clone.name = go.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component src = pair.Key as Component;
                if (src != null && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            }
            clone.transform.m_localPosition = go.transform.position;
            GameObject.Activate(clone);
            return comp != null ? map[comp] : clone;
        }

        static GameObject CloneHierarchy(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject dst = new GameObject(src.name, src.transform is RectTransform);
            dst.tag = src.tag;
            dst.layer = src.layer;
            dst.m_activeSelf = src.m_activeSelf;
            src.transform.CopyValuesTo(dst.transform);
            map[src] = dst;
            map[src.transform] = dst.transform;
            if (parent != null) dst.transform.Attach(parent);
            foreach (Component c in src.m_components)
                if (!(c is Transform)) map[c] = dst.AddComponentCore(c.GetType(), false);
            foreach (Transform child in src.transform.m_children)
                CloneHierarchy(child.gameObject, dst.transform, map);
            return dst;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            Behaviour b = src as Behaviour;
            if (b != null) ((Behaviour)dst).m_enabled = b.m_enabled;
            for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && !engine) continue;
                    object v = f.GetValue(src);
                    Object o = v as Object;
                    Object mapped;
                    if (!ReferenceEquals(o, null) && map.TryGetValue(o, out mapped)) v = mapped;
                    else if (v is Array) v = ((Array)v).Clone();
                    else if (v is IList && v.GetType().IsGenericType) v = Activator.CreateInstance(v.GetType(), v);
                    else if (v != null && ReferenceEquals(o, null) && !(v is string) && !v.GetType().IsValueType) continue;
                    f.SetValue(dst, v);
                }
            }
        }
    }
}
