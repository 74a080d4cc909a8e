// Stand-in for UnityEngine.GameObject and SendMessageOptions: a named object with its Transform and components, in the scene or (placeholder prefabs) outside it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1,
    }

    public sealed class GameObject : Object
    {
        internal static List<GameObject> s_sceneObjects = new List<GameObject>();

        internal List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        internal bool m_inScene;

        /// <summary>
        /// Any string can be set as the tag in this stub. Unity throws for a tag that is not
        /// defined in the project.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, true) { }

        internal GameObject(string name, bool rect) : this(name, rect, true) { }

        internal GameObject(string name, bool rect, bool inScene)
        {
            this.name = name;
            m_inScene = inScene;
            Transform t = rect ? new RectTransform() : new Transform();
            t.m_gameObject = this;
            m_components.Add(t);
            if (inScene) s_sceneObjects.Add(this);
        }

        public Transform transform { get { return (Transform)m_components[0]; } }

        public bool activeSelf { get { return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!m_inScene || !m_activeSelf || m_destroyed) return false;
                Transform p = transform.m_parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        /// <summary>The engine's old property: reads activeInHierarchy, writes through SetActive.</summary>
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (value == m_activeSelf) return;
            ChangeActive(this, delegate { m_activeSelf = value; });
        }

        /// <summary>An active scene object by name, or by path from a root object ("a/b", "/a/b").</summary>
        public static GameObject Find(string name)
        {
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject go in s_sceneObjects)
                    if (go.name == name && go.activeInHierarchy) return go;
                return null;
            }
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string rootName = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in s_sceneObjects)
            {
                if (go.transform.m_parent != null || go.name != rootName) continue;
                Transform t = slash < 0 ? go.transform : go.transform.Find(path.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponentCore(typeof(T), true);
        }

        public Component AddComponent(Type componentType)
        {
            return AddComponentCore(componentType, true);
        }

        /// <summary>UI components turn the Transform into a RectTransform, as their engine counterparts require.</summary>
        internal Component AddComponentCore(Type type, bool awaken)
        {
            if ((typeof(UIBehaviour).IsAssignableFrom(type) || type == typeof(Canvas)) && !(transform is RectTransform))
                UseRectTransform();
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            m_components.Add(c);
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && m_inScene)
            {
                PlayerLoop.s_behaviours.Add(b);
                if (awaken && activeInHierarchy) b.EnterActive();
            }
            return c;
        }

        void UseRectTransform()
        {
            Transform old = transform;
            RectTransform rt = new RectTransform();
            rt.m_gameObject = this;
            old.CopyValuesTo(rt);
            rt.m_parent = old.m_parent;
            if (old.m_parent != null) old.m_parent.m_children[old.m_parent.m_children.IndexOf(old)] = rt;
            rt.m_children = old.m_children;
            foreach (Transform child in rt.m_children) child.m_parent = rt;
            m_components[0] = rt;
            old.m_destroyed = true;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components)
                if (c is T) return (T)(object)c;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>Components on this object and its descendants, skipping inactive objects, depth first.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<Component> found = new List<Component>();
            CollectInChildren(typeof(T), found);
            T[] result = new T[found.Count];
            for (int i = 0; i < found.Count; i++) result[i] = (T)(object)found[i];
            return result;
        }

        void CollectInChildren(Type type, List<Component> found)
        {
            if (!m_activeSelf) return;
            foreach (Component c in m_components)
                if (type.IsInstanceOfType(c)) found.Add(c);
            foreach (Transform child in transform.m_children)
                child.gameObject.CollectInChildren(type, found);
        }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object that has one.</summary>
        public void SendMessage(string methodName)
        {
            SendMessageCore(methodName, null, false, true);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessageCore(methodName, value, true, true);
        }

        /// <summary>With DontRequireReceiver no error is logged when no component has the method.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            SendMessageCore(methodName, value, true, options == SendMessageOptions.RequireReceiver);
        }

        internal void SendMessageCore(string methodName, object value, bool hasValue, bool requireReceiver)
        {
            bool received = false;
            foreach (Component c in m_components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b == null) continue;
                MethodInfo m = PlayerLoop.FindMethod(b.GetType(), methodName, value, hasValue);
                if (m == null) continue;
                received = true;
                PlayerLoop.Call(b, m, m.GetParameters().Length == 0 ? null : new object[] { value });
            }
            if (!received && requireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        internal void CollectHierarchy(List<GameObject> all)
        {
            all.Add(this);
            foreach (Transform child in transform.m_children) child.gameObject.CollectHierarchy(all);
        }

        /// <summary>Runs change, then Awake/OnEnable or OnDisable for each object of root's hierarchy whose activeInHierarchy changed.</summary>
        internal static void ChangeActive(GameObject root, Action change)
        {
            List<GameObject> all = new List<GameObject>();
            root.CollectHierarchy(all);
            bool[] was = new bool[all.Count];
            for (int i = 0; i < all.Count; i++) was[i] = all[i].activeInHierarchy;
            change();
            for (int i = 0; i < all.Count; i++)
            {
                bool now = all[i].activeInHierarchy;
                if (now == was[i]) continue;
                foreach (Component c in all[i].m_components.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b == null) continue;
                    if (now) b.EnterActive();
                    else b.LeaveActive();
                }
            }
        }

        /// <summary>Awake and OnEnable for a hierarchy built with its components not yet awake (Instantiate).</summary>
        internal static void Activate(GameObject root)
        {
            List<GameObject> all = new List<GameObject>();
            root.CollectHierarchy(all);
            foreach (GameObject go in all)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_components.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null) b.EnterActive();
                }
            }
        }

        internal void DestroyNow()
        {
            if (m_destroyed) return;
            List<GameObject> all = new List<GameObject>();
            CollectHierarchy(all);
            foreach (GameObject go in all)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_components.ToArray())
                    if (c is MonoBehaviour) ((MonoBehaviour)c).LeaveActive();
            }
            foreach (GameObject go in all)
                foreach (Component c in go.m_components.ToArray())
                    if (c is MonoBehaviour && ((MonoBehaviour)c).m_awakened) PlayerLoop.SendMessageTo((MonoBehaviour)c, "OnDestroy");
            transform.Detach();
            foreach (GameObject go in all)
            {
                foreach (Component c in go.m_components) Forget(c);
                go.m_destroyed = true;
                s_sceneObjects.Remove(go);
            }
        }

        internal void RemoveComponent(Component c)
        {
            if (c.m_destroyed) return;
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null)
            {
                if (activeInHierarchy) b.LeaveActive();
                if (b.m_awakened) PlayerLoop.SendMessageTo(b, "OnDestroy");
            }
            m_components.Remove(c);
            Forget(c);
        }

        static void Forget(Component c)
        {
            c.m_destroyed = true;
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null) PlayerLoop.s_behaviours.Remove(b);
        }
    }
}
