// Stand-in for UnityEngine.UI and UIVertex: UI components holding their values; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public struct UIVertex
    {
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public Color color = Color.white;

        public RectTransform rectTransform { get { return (RectTransform)transform; } }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public TextAnchor alignment = TextAnchor.UpperLeft;
        public bool supportRichText = true;

        /// <summary>Width of a character: half the font size for ASCII, the font size for others (CJK).</summary>
        float Width(string line)
        {
            float w = 0;
            foreach (char c in line) w += c < 0x80 ? fontSize * 0.5f : fontSize;
            return w;
        }

        /// <summary>The widest line, unwrapped.</summary>
        public float preferredWidth
        {
            get
            {
                float w = 0;
                foreach (string line in (text ?? "").Split('\n')) w = Math.Max(w, Width(line));
                return w;
            }
        }

        /// <summary>One font size per line, lines wrapped at the rect's width.</summary>
        public float preferredHeight
        {
            get
            {
                // Unity measures text with the font's glyphs and wraps at word breaks. Here a line
                // is split by width alone: at fontSize 14, a 20-character ASCII line is 140 wide,
                // so in a 100-wide rect it counts Ceiling(1.4) = 2 lines and adds 28. A width of 0
                // or less counts each line once.
                float width = rectTransform.sizeDelta.x;
                int lines = 0;
                foreach (string line in (text ?? "").Split('\n'))
                    lines += width > 0 ? Math.Max(1, (int)Math.Ceiling(Width(line) / width)) : 1;
                return lines * fontSize;
            }
        }
    }

    public class Image : MaskableGraphic
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3,
        }

        public Type type = Type.Simple;
        public Sprite sprite;
    }

    public class Slider : UIBehaviour
    {
        public float minValue = 0f;
        public float maxValue = 1f;
        /// <summary>
        /// Setting value in this stub only clamps it. Unity's Slider also rounds when wholeNumbers
        /// is set and fires onValueChanged, and this stub has neither.
        /// </summary>
        float m_value;

        /// <summary>Kept between minValue and maxValue.</summary>
        public float value { get { return m_value; } set { m_value = Math.Max(minValue, Math.Min(maxValue, value)); } }
    }

    public class Outline : UIBehaviour
    {
        public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance = new Vector2(1f, -1f);
    }

    public class AnimationTriggers
    {
        public string normalTrigger = "Normal";
        public string highlightedTrigger = "Highlighted";
        public string pressedTrigger = "Pressed";
        public string disabledTrigger = "Disabled";
    }

    public class AspectRatioFitter : UIBehaviour
    {
        public enum AspectMode
        {
            None = 0,
            WidthControlsHeight = 1,
            HeightControlsWidth = 2,
            FitInParent = 3,
            EnvelopeParent = 4,
        }

        public AspectMode aspectMode = AspectMode.None;
        /// <summary>
        /// Unlike Unity, this stub never resizes the RectTransform from aspectMode and aspectRatio.
        /// </summary>
        public float aspectRatio = 1f;

        /// <summary>Called by the layout system; has no effect, as in the engine.</summary>
        public virtual void SetLayoutHorizontal() { }

        /// <summary>Called by the layout system; has no effect, as in the engine.</summary>
        public virtual void SetLayoutVertical() { }
    }

    public abstract class BaseVertexEffect : UIBehaviour
    {
        public abstract void ModifyVertices(List<UIVertex> verts);
    }

    public interface ICanvasElement
    {
    }

    /// <summary>Keeps the elements queued for a rebuild; nothing rebuilds here.</summary>
    public class CanvasUpdateRegistry
    {
        static readonly CanvasUpdateRegistry s_instance = new CanvasUpdateRegistry();
        List<ICanvasElement> m_layoutQueue = new List<ICanvasElement>();
        List<ICanvasElement> m_graphicQueue = new List<ICanvasElement>();

        public static CanvasUpdateRegistry instance { get { return s_instance; } }

        public static void RegisterCanvasElementForLayoutRebuild(ICanvasElement element)
        {
            if (!s_instance.m_layoutQueue.Contains(element)) s_instance.m_layoutQueue.Add(element);
        }

        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            if (!s_instance.m_graphicQueue.Contains(element)) s_instance.m_graphicQueue.Add(element);
        }

        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
        {
            s_instance.m_layoutQueue.Remove(element);
            s_instance.m_graphicQueue.Remove(element);
        }

        public static bool IsRebuildingLayout() { return false; }

        public static bool IsRebuildingGraphics() { return false; }
    }

    /// <summary>The graphics registered under each canvas.</summary>
    public class GraphicRegistry
    {
        static readonly GraphicRegistry s_instance = new GraphicRegistry();
        Dictionary<Canvas, List<Graphic>> m_graphics = new Dictionary<Canvas, List<Graphic>>();

        public static GraphicRegistry instance { get { return s_instance; } }

        public static void RegisterGraphicForCanvas(Canvas c, Graphic graphic)
        {
            List<Graphic> list;
            if (!s_instance.m_graphics.TryGetValue(c, out list)) s_instance.m_graphics[c] = list = new List<Graphic>();
            if (!list.Contains(graphic)) list.Add(graphic);
        }

        public static void UnregisterGraphicForCanvas(Canvas c, Graphic graphic)
        {
            List<Graphic> list;
            if (s_instance.m_graphics.TryGetValue(c, out list)) list.Remove(graphic);
        }

        public static IList<Graphic> GetGraphicsForCanvas(Canvas canvas)
        {
            List<Graphic> list;
            return s_instance.m_graphics.TryGetValue(canvas, out list) ? list : new List<Graphic>();
        }
    }

    /// <summary>Nothing is on screen to hit, so Raycast finds nothing.</summary>
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects
        {
            None = 0,
            TwoD = 1,
            ThreeD = 2,
            All = 3,
        }

        public bool ignoreReversedGraphics = true;
        public BlockingObjects blockingObjects = BlockingObjects.None;

        public int sortOrderPriority { get { return int.MinValue; } }

        public int renderOrderPriority { get { return int.MinValue; } }

        public Camera eventCamera { get { return null; } }

        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
        }
    }
}
