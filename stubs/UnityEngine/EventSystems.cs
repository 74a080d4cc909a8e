// Stand-in for UnityEngine.EventSystems (UIBehaviour, BaseRaycaster, EventTrigger, ExecuteEvents, event data, handler interfaces); no input here.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// UIBehaviour is empty in this stub. In Unity it declares the protected virtual Awake,
    /// OnEnable, Start, OnDisable and OnDestroy methods and IsActive, which the UI classes
    /// override.
    /// </summary>
    public abstract class UIBehaviour : MonoBehaviour
    {
    }

    /// <summary>
    /// Empty in this stub, unlike Unity, where BaseRaycaster declares the abstract Raycast method
    /// and the eventCamera property.
    /// </summary>
    public abstract class BaseRaycaster : UIBehaviour
    {
    }

    /// <summary>
    /// Carries nothing in this stub. In Unity it holds the current input module and the selected
    /// object, and Use() marks it as used.
    /// </summary>
    public class BaseEventData
    {
    }

    public class AxisEventData : BaseEventData
    {
    }

    /// <summary>
    /// Holds only the button enum in this stub. Unity's PointerEventData carries the pointer's
    /// position, delta, pressed button, click count and the objects under the pointer.
    /// </summary>
    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2,
        }
    }

    /// <summary>
    /// Has no fields in this stub, unlike Unity, where a result gives the hit gameObject, its
    /// distance and the raycaster module.
    /// </summary>
    public struct RaycastResult
    {
    }

    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Drag = 5,
        Drop = 6,
        Scroll = 7,
        UpdateSelected = 8,
        Select = 9,
        Deselect = 10,
        Move = 11,
        InitializePotentialDrag = 12,
        BeginDrag = 13,
        EndDrag = 14,
        Submit = 15,
        Cancel = 16,
    }

    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface IUpdateSelectedHandler : IEventSystemHandler { void OnUpdateSelected(BaseEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }
    public interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }
    public interface ICancelHandler : IEventSystemHandler { void OnCancel(BaseEventData eventData); }

    /// <summary>Each field calls its handler's method with the event data.</summary>
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        /// <summary>
        /// Event data of the wrong type fails the cast here with an InvalidCastException. Unity
        /// checks the type first and throws an ArgumentException. This stub's ExecuteEvents also
        /// has no Execute or ExecuteHierarchy to dispatch with.
        /// </summary>
        static readonly EventFunction<IPointerEnterHandler> s_pointerEnter = delegate (IPointerEnterHandler h, BaseEventData e) { h.OnPointerEnter((PointerEventData)e); };
        static readonly EventFunction<IPointerExitHandler> s_pointerExit = delegate (IPointerExitHandler h, BaseEventData e) { h.OnPointerExit((PointerEventData)e); };
        static readonly EventFunction<IPointerDownHandler> s_pointerDown = delegate (IPointerDownHandler h, BaseEventData e) { h.OnPointerDown((PointerEventData)e); };
        static readonly EventFunction<IPointerUpHandler> s_pointerUp = delegate (IPointerUpHandler h, BaseEventData e) { h.OnPointerUp((PointerEventData)e); };
        static readonly EventFunction<IPointerClickHandler> s_pointerClick = delegate (IPointerClickHandler h, BaseEventData e) { h.OnPointerClick((PointerEventData)e); };
        static readonly EventFunction<IInitializePotentialDragHandler> s_initializePotentialDrag = delegate (IInitializePotentialDragHandler h, BaseEventData e) { h.OnInitializePotentialDrag((PointerEventData)e); };
        static readonly EventFunction<IBeginDragHandler> s_beginDrag = delegate (IBeginDragHandler h, BaseEventData e) { h.OnBeginDrag((PointerEventData)e); };
        static readonly EventFunction<IDragHandler> s_drag = delegate (IDragHandler h, BaseEventData e) { h.OnDrag((PointerEventData)e); };
        static readonly EventFunction<IEndDragHandler> s_endDrag = delegate (IEndDragHandler h, BaseEventData e) { h.OnEndDrag((PointerEventData)e); };
        static readonly EventFunction<IDropHandler> s_drop = delegate (IDropHandler h, BaseEventData e) { h.OnDrop((PointerEventData)e); };
        static readonly EventFunction<IScrollHandler> s_scroll = delegate (IScrollHandler h, BaseEventData e) { h.OnScroll((PointerEventData)e); };
        static readonly EventFunction<IUpdateSelectedHandler> s_updateSelected = delegate (IUpdateSelectedHandler h, BaseEventData e) { h.OnUpdateSelected(e); };
        static readonly EventFunction<ISelectHandler> s_select = delegate (ISelectHandler h, BaseEventData e) { h.OnSelect(e); };
        static readonly EventFunction<IDeselectHandler> s_deselect = delegate (IDeselectHandler h, BaseEventData e) { h.OnDeselect(e); };
        static readonly EventFunction<IMoveHandler> s_move = delegate (IMoveHandler h, BaseEventData e) { h.OnMove((AxisEventData)e); };
        static readonly EventFunction<ISubmitHandler> s_submit = delegate (ISubmitHandler h, BaseEventData e) { h.OnSubmit(e); };
        static readonly EventFunction<ICancelHandler> s_cancel = delegate (ICancelHandler h, BaseEventData e) { h.OnCancel(e); };

        public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get { return s_pointerEnter; } }
        public static EventFunction<IPointerExitHandler> pointerExitHandler { get { return s_pointerExit; } }
        public static EventFunction<IPointerDownHandler> pointerDownHandler { get { return s_pointerDown; } }
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get { return s_pointerUp; } }
        public static EventFunction<IPointerClickHandler> pointerClickHandler { get { return s_pointerClick; } }
        public static EventFunction<IInitializePotentialDragHandler> initializePotentialDrag { get { return s_initializePotentialDrag; } }
        public static EventFunction<IBeginDragHandler> beginDragHandler { get { return s_beginDrag; } }
        public static EventFunction<IDragHandler> dragHandler { get { return s_drag; } }
        public static EventFunction<IEndDragHandler> endDragHandler { get { return s_endDrag; } }
        public static EventFunction<IDropHandler> dropHandler { get { return s_drop; } }
        public static EventFunction<IScrollHandler> scrollHandler { get { return s_scroll; } }
        public static EventFunction<IUpdateSelectedHandler> updateSelectedHandler { get { return s_updateSelected; } }
        public static EventFunction<ISelectHandler> selectHandler { get { return s_select; } }
        public static EventFunction<IDeselectHandler> deselectHandler { get { return s_deselect; } }
        public static EventFunction<IMoveHandler> moveHandler { get { return s_move; } }
        public static EventFunction<ISubmitHandler> submitHandler { get { return s_submit; } }
        public static EventFunction<ICancelHandler> cancelHandler { get { return s_cancel; } }
    }

    /// <summary>
    /// Its entries carry nothing here (no caller makes one), so the handlers have nothing to run.
    /// </summary>
    public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler,
        IPointerClickHandler, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler,
        IScrollHandler, IUpdateSelectedHandler, ISelectHandler, IDeselectHandler, IMoveHandler, ISubmitHandler, ICancelHandler
    {
        /// <summary>
        /// Empty in this stub. In Unity an entry pairs an eventID with the callback that
        /// EventTrigger runs for that event.
        /// </summary>
        public class Entry
        {
        }

        public List<Entry> triggers = new List<Entry>();

        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerClick(PointerEventData eventData) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        public virtual void OnDrop(PointerEventData eventData) { }
        public virtual void OnScroll(PointerEventData eventData) { }
        public virtual void OnUpdateSelected(BaseEventData eventData) { }
        public virtual void OnSelect(BaseEventData eventData) { }
        public virtual void OnDeselect(BaseEventData eventData) { }
        public virtual void OnMove(AxisEventData eventData) { }
        public virtual void OnSubmit(BaseEventData eventData) { }
        public virtual void OnCancel(BaseEventData eventData) { }
    }
}
