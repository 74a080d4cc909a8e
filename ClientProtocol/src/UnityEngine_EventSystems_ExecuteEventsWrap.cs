/*
 * Exposes the static event-function fields of Unity's ExecuteEvents class to Lua as read-only
 * properties. Register passes one field table and a two-entry method table to
 * LuaScriptMgr.RegisterLib, with no parent type. Each getter pushes the current value of one
 * static field and reports one result. Lua cannot construct ExecuteEvents, so these fields are the
 * only data it exposes.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_ExecuteEventsWrap
{
	public UnityEngine_EventSystems_ExecuteEventsWrap()
	{
	}

	/// <summary>
	/// It must run on a live Lua state before scripts name UnityEngine.EventSystems.ExecuteEvents.
	/// It registers only "New" and "GetClassType" as methods, so no ExecuteEvents functions are
	/// callable from Lua through this table.
	/// </summary>
	public static void Register(IntPtr L)
	{	
		LuaMethod[] _global_methods = {
			new LuaMethod("New", _CreateUnityEngine_EventSystems_ExecuteEvents),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so all seventeen fields are read-only from Lua.
		// Each one is served by a getter of the same name.
		LuaField[] _global_fields = {
			new LuaField("pointerEnterHandler", get_pointerEnterHandler, null),
			new LuaField("pointerExitHandler", get_pointerExitHandler, null),
			new LuaField("pointerDownHandler", get_pointerDownHandler, null),
			new LuaField("pointerUpHandler", get_pointerUpHandler, null),
			new LuaField("pointerClickHandler", get_pointerClickHandler, null),
			new LuaField("initializePotentialDrag", get_initializePotentialDrag, null),
			new LuaField("beginDragHandler", get_beginDragHandler, null),
			new LuaField("dragHandler", get_dragHandler, null),
			new LuaField("endDragHandler", get_endDragHandler, null),
			new LuaField("dropHandler", get_dropHandler, null),
			new LuaField("scrollHandler", get_scrollHandler, null),
			new LuaField("updateSelectedHandler", get_updateSelectedHandler, null),
			new LuaField("selectHandler", get_selectHandler, null),
			new LuaField("deselectHandler", get_deselectHandler, null),
			new LuaField("moveHandler", get_moveHandler, null),
			new LuaField("submitHandler", get_submitHandler, null),
			new LuaField("cancelHandler", get_cancelHandler, null),
		};

		// The final null means no parent type, unlike wrappers of component classes.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.ExecuteEvents", typeof(UnityEngine.EventSystems.ExecuteEvents), _global_methods, _global_fields, null);
	}

	/// <summary>
	/// Bound to "New". It always raises a Lua error, because ExecuteEvents is reached only through
	/// its statics.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_ExecuteEvents(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.EventSystems.ExecuteEvents class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type each time.
	/// </summary>
	static Type classType = typeof(UnityEngine.EventSystems.ExecuteEvents);

	/// <summary>
	/// Pushes the System.Type for ExecuteEvents and returns 1 for the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter from here to the end has the same shape. It takes no Lua arguments, pushes one
	/// static field and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointerEnterHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.pointerEnterHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointerExitHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.pointerExitHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointerDownHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.pointerDownHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointerUpHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.pointerUpHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointerClickHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.pointerClickHandler);
		return 1;
	}

	/// <summary>
	/// The Lua key initializePotentialDrag mirrors Unity's field name, which has no "Handler"
	/// suffix, unlike its neighbours.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_initializePotentialDrag(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.initializePotentialDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beginDragHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.beginDragHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.dragHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endDragHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.endDragHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.dropHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.scrollHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateSelectedHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.updateSelectedHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.selectHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deselectHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.deselectHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.moveHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_submitHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.submitHandler);
		return 1;
	}

	/// <summary>
	/// This is the last getter. Adding a new field means writing a getter like this and adding its
	/// entry to the field table in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelHandler(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.ExecuteEvents.cancelHandler);
		return 1;
	}
}
