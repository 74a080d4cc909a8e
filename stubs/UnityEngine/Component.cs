// Stand-in for Component, Behaviour, Transform and RectTransform: the parts of a GameObject and the hierarchy, with positions kept as values.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }

        public Transform transform { get { return m_gameObject.transform; } }

        public override string name
        {
            get { return m_gameObject == null ? base.name : m_gameObject.name; }
            set { if (m_gameObject == null) base.name = value; else m_gameObject.name = value; }
        }

        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }

        public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }

        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }

        public void SendMessage(string methodName) { m_gameObject.SendMessage(methodName); }

        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;

        /// <summary>Turning a MonoBehaviour on or off on an active object calls its OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                MonoBehaviour b = this as MonoBehaviour;
                if (b != null && b.m_awakened && gameObject.activeInHierarchy)
                    PlayerLoop.SendMessageTo(b, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    /// <summary>
    /// World position is the parent's world position plus the local position; rotation and scale are
    /// kept as plain values and do not enter the position.
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        internal Transform m_parent;
        internal List<Transform> m_children = new List<Transform>();
        internal Vector3 m_localPosition;

        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        public Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }

        public Vector3 position
        {
            get { return m_parent == null ? m_localPosition : m_parent.position + m_localPosition; }
            set { m_localPosition = m_parent == null ? value : value - m_parent.position; }
        }

        public Transform parent { get { return m_parent; } set { SetParent(value, true); } }

        public void SetParent(Transform parent) { SetParent(parent, true); }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 world = position;
            GameObject.ChangeActive(gameObject, delegate
            {
                Detach();
                if (parent != null) Attach(parent);
            });
            if (worldPositionStays) position = world;
        }

        internal void Attach(Transform parent)
        {
            m_parent = parent;
            parent.m_children.Add(this);
        }

        internal void Detach()
        {
            if (m_parent == null) return;
            m_parent.m_children.Remove(this);
            m_parent = null;
        }

        /// <summary>A descendant by name or by path ("a/b"), inactive ones included; null when absent.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.m_children)
                    if (child.name == part) { next = child; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        /// <summary>Enumerates a copy of the children, so the loop may destroy them.</summary>
        public IEnumerator GetEnumerator() { return new List<Transform>(m_children).GetEnumerator(); }

        internal virtual void CopyValuesTo(Transform t)
        {
            t.m_localPosition = m_localPosition;
            t.localRotation = localRotation;
            t.localScale = localScale;
            t.eulerAngles = eulerAngles;
        }
    }

    /// <summary>Anchors and pivot sit at the parent's centre, so the anchored position is the local position.</summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);

        public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }

        internal override void CopyValuesTo(Transform t)
        {
            base.CopyValuesTo(t);
            RectTransform rt = t as RectTransform;
            if (rt != null) rt.sizeDelta = sizeDelta;
        }
    }
}
