using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

namespace com.pelneno.manager
{
    /// <summary>
    /// The screens: panels made from prefabs in asset bundles (through ResourceManager), kept on a
    /// stack by name under the current window of the UI root ("Canvas"); message boxes;
    /// the replay bar; and the begin and end of the loading screen.
    /// </summary>
    public class WindowManager : MonoBehaviour
    {
        public bool m_isEndLoading;

        GameObject m_uiRoot;
        GameObject m_window;
        GameObject m_replayBar;
        GraphicRaycaster m_raycaster;
        List<string> m_names = new List<string>();
        List<GameObject> m_panels = new List<GameObject>();

        public void Init()
        {
            m_uiRoot = GameObject.Find("Canvas");
            if (m_uiRoot == null)
            {
                m_uiRoot = new GameObject("Canvas");
                m_uiRoot.AddComponent<Canvas>();
            }
            m_raycaster = m_uiRoot.GetComponent<GraphicRaycaster>();
            if (m_raycaster == null)
            {
                m_raycaster = m_uiRoot.AddComponent<GraphicRaycaster>();
            }
            m_window = m_uiRoot;
        }

        public void Finish()
        {
            DestroyAllPanel();
        }

        /// <summary>
        /// Puts a GameObject on the panel stack under that name.
        /// </summary>
        public void AddPanel(GameObject panel, string name)
        {
            m_names.Add(name);
            m_panels.Add(panel);
        }

        /// <summary>
        /// The same with a number as the name.
        /// </summary>
        public void AddPanel(GameObject panel, int id)
        {
            AddPanel(panel, id.ToString());
        }

        public void CreatePanel(string bundleName, string assetName, bool closeOthers)
        {
            CreatePanel(bundleName, assetName, closeOthers, assetName);
        }

        /// <summary>
        /// Loads the prefab, makes the panel under the current window and puts it on the stack under
        /// that name; closeOthers first destroys the panels on the stack.
        /// </summary>
        public void CreatePanel(string bundleName, string assetName, bool closeOthers, string name)
        {
            if (closeOthers)
            {
                DestroyAllPanel();
            }
            StartCoroutine(LoadPanel(bundleName, assetName, name, null));
        }

        public void CreatePanel(string bundleName, string assetName, bool closeOthers, int id)
        {
            CreatePanel(bundleName, assetName, closeOthers, id.ToString());
        }

        public void CreatePanelCallLua(string bundleName, string assetName, LuaFunction func)
        {
            CreatePanelCallLua(bundleName, assetName, func, assetName);
        }

        /// <summary>
        /// As CreatePanel, then calls func with the panel.
        /// </summary>
        public void CreatePanelCallLua(string bundleName, string assetName, LuaFunction func, string name)
        {
            StartCoroutine(LoadPanel(bundleName, assetName, name, func));
        }

        public void CreatePanelCallLua(string bundleName, string assetName, LuaFunction func, int id)
        {
            CreatePanelCallLua(bundleName, assetName, func, id.ToString());
        }

        /// <summary>
        /// A prefab that cannot be loaded gives a blank panel (and an error in the log).
        /// </summary>
        IEnumerator LoadPanel(string bundleName, string assetName, string name, LuaFunction func)
        {
            AssetBundleAssetOperation operation = ResourceManager.LoadAssetAsync(bundleName, assetName, typeof(GameObject));
            yield return operation;
            GameObject prefab = operation.GetAsset<GameObject>();
            GameObject panel;
            if (prefab != null)
            {
                panel = (GameObject)Instantiate(prefab);
            }
            else
            {
                Debug.LogError("Panel " + assetName + " not loaded: " + operation.m_Error);
                panel = new GameObject();
            }
            panel.name = name;
            panel.transform.SetParent(m_window.transform, false);
            AddPanel(panel, name);
            if (func != null)
            {
                func.Call(panel);
                func.Dispose();
            }
        }

        public bool Contains(string name)
        {
            return m_names.Contains(name);
        }

        /// <summary>
        /// Destroys the topmost panel of that name.
        /// </summary>
        public void DestroyPanelByName(string name)
        {
            int index = m_names.LastIndexOf(name);
            if (index >= 0)
            {
                DestroyPanelAt(index);
            }
        }

        /// <summary>
        /// Destroys the panels above the topmost one of that name, which becomes the current panel.
        /// </summary>
        public void DestroyPanelTo(string name)
        {
            int index = m_names.LastIndexOf(name);
            if (index < 0)
            {
                return;
            }
            while (m_panels.Count > index + 1)
            {
                DestroyPanelAt(m_panels.Count - 1);
            }
        }

        public void DestroyAllPanel()
        {
            while (m_panels.Count > 0)
            {
                DestroyPanelAt(m_panels.Count - 1);
            }
        }

        public void DestroyCurrentPanel()
        {
            if (m_panels.Count > 0)
            {
                DestroyPanelAt(m_panels.Count - 1);
            }
        }

        void DestroyPanelAt(int index)
        {
            Destroy(m_panels[index]);
            m_names.RemoveAt(index);
            m_panels.RemoveAt(index);
        }

        /// <summary>
        /// The top of the panel stack; null when it is empty.
        /// </summary>
        public GameObject GetCurrentPanel()
        {
            return m_panels.Count > 0 ? m_panels[m_panels.Count - 1] : null;
        }

        /// <summary>
        /// A new screen: the panels and the previous window go, and new panels are made under the
        /// new window, an empty GameObject of that name under the UI root.
        /// </summary>
        public GameObject NewWindow(string name)
        {
            DestroyAllPanel();
            if (m_window != m_uiRoot)
            {
                Destroy(m_window);
            }
            m_window = new GameObject(name);
            m_window.transform.SetParent(m_uiRoot.transform, false);
            return m_window;
        }

        /// <summary>
        /// The window the panels are made under: the last NewWindow, else the UI root.
        /// </summary>
        public GameObject GetCurrentWindow()
        {
            return m_window;
        }

        /// <summary>
        /// Whether the UI takes input (its raycaster); it stays shown either way.
        /// </summary>
        public void SetUiEnable(bool enable)
        {
            m_raycaster.enabled = enable;
        }

        /// <summary>
        /// Shows or hides the replay bar.
        /// </summary>
        public void SetRepUiEnable(bool enable)
        {
            ReplayBar().SetActive(enable);
        }

        /// <summary>
        /// The replay bar under the UI root, made (blank) on first use.
        /// </summary>
        public GameObject ReplayBar()
        {
            if (m_replayBar == null)
            {
                m_replayBar = new GameObject("ReplayBar");
                m_replayBar.transform.SetParent(m_uiRoot.transform, false);
            }
            return m_replayBar;
        }

        /// <summary>
        /// A message box under the UI root: a WindowMsgBox holding the text, type and close delegate,
        /// with a Text showing the text. WindowMsgBox.Close answers it.
        /// </summary>
        public GameObject MsgBox(string text, WindowMsgBox.OnCloseDelegate onClose, MsgBoxType type)
        {
            return CreateMsgBox("MsgBox", text, onClose, type);
        }

        /// <summary>
        /// The message box of a frame (client) update, made as MsgBox.
        /// </summary>
        public GameObject FrameUpdateMsgBox(string text, WindowMsgBox.OnCloseDelegate onClose, MsgBoxType type)
        {
            return CreateMsgBox("FrameUpdateMsgBox", text, onClose, type);
        }

        GameObject CreateMsgBox(string boxName, string text, WindowMsgBox.OnCloseDelegate onClose, MsgBoxType type)
        {
            GameObject box = new GameObject(boxName);
            box.transform.SetParent(m_uiRoot.transform, false);
            WindowMsgBox msgBox = box.AddComponent<WindowMsgBox>();
            msgBox.m_text = text;
            msgBox.m_type = type;
            msgBox.m_onClose = onClose;
            Util.AddChild<Text>(box).text = text;
            Debug.Log(boxName + ": " + text);
            return box;
        }

        /// <summary>
        /// Shows the loading screen with that message until EndLoading.
        /// </summary>
        public void BeginLoading(string msg)
        {
            m_isEndLoading = false;
            LoadingSystem.instance.Begin();
            LoadingSystem.instance.SetMsg(msg);
        }

        public void EndLoading()
        {
            m_isEndLoading = true;
            LoadingSystem.instance.End();
        }
    }
}
