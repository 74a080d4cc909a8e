/*
 * Exposes Unity's EventTrigger component to Lua scripts. Register builds a table of callable
 * entries and one field entry, then passes them to LuaScriptMgr.RegisterLib under the dotted class
 * name, with MonoBehaviour as the parent type. Each callback reads its arguments from the Lua
 * stack and forwards them to the matching EventTrigger member. Its return value tells Lua how many
 * results it pushed. Lua cannot create instances, so scripts must obtain an existing EventTrigger
 * elsewhere before calling any handler or touching triggers.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventTriggerWrap
{
	public UnityEngine_EventSystems_EventTriggerWrap()
	{
	}

	/// <summary>
	/// Registration must run against a live Lua state before any script names
	/// UnityEngine.EventSystems.EventTrigger. The class and its statics are reachable from Lua only
	/// through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{	
		// Each string is the key Lua code uses and each delegate is the callback that runs. "__eq"
		// is Lua's equality metamethod, so Lua's == on two wrapped objects reaches Lua_Eq rather
		// than comparing references.
		LuaMethod[] _global_methods = {
			new LuaMethod("OnPointerEnter", _OnPointerEnter),
			new LuaMethod("OnPointerExit", _OnPointerExit),
			new LuaMethod("OnDrag", _OnDrag),
			new LuaMethod("OnDrop", _OnDrop),
			new LuaMethod("OnPointerDown", _OnPointerDown),
			new LuaMethod("OnPointerUp", _OnPointerUp),
			new LuaMethod("OnPointerClick", _OnPointerClick),
			new LuaMethod("OnSelect", _OnSelect),
			new LuaMethod("OnDeselect", _OnDeselect),
			new LuaMethod("OnScroll", _OnScroll),
			new LuaMethod("OnMove", _OnMove),
			new LuaMethod("OnUpdateSelected", _OnUpdateSelected),
			new LuaMethod("OnInitializePotentialDrag", _OnInitializePotentialDrag),
			new LuaMethod("OnBeginDrag", _OnBeginDrag),
			new LuaMethod("OnEndDrag", _OnEndDrag),
			new LuaMethod("OnSubmit", _OnSubmit),
			new LuaMethod("OnCancel", _OnCancel),
			new LuaMethod("New", _CreateUnityEngine_EventSystems_EventTrigger),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The only field entry pairs get_triggers and set_triggers, so Lua can both read and
		// assign obj.triggers.
		LuaField[] _global_fields = {
			new LuaField("triggers", get_triggers, set_triggers),
		};

		// Passing typeof(MonoBehaviour) as the last argument names the parent type for this
		// registration.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.EventTrigger", typeof(UnityEngine.EventSystems.EventTrigger), _global_methods, _global_fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Bound to "New". It always raises a Lua error with a fixed message, so a script calling
	/// EventTrigger.New() fails instead of getting an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_EventTrigger(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.EventSystems.EventTrigger class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once per class load so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(UnityEngine.EventSystems.EventTrigger);

	/// <summary>
	/// Pushes the System.Type for EventTrigger. The return value 1 tells Lua that one result is on
	/// the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Stack slot 1 holds the object being indexed. A non-EventTrigger value makes the cast throw,
	/// while a nil or unresolved value yields null and takes the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggers(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)o;
		// The two messages separate a Lua table that has no such member from any other non-object
		// value, which is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name triggers");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index triggers on a nil value");
			}
		}

		// Pushes the component's list of Entry objects as the single result.
		LuaScriptMgr.PushObject(L, obj.triggers);
		return 1;
	}

	/// <summary>
	/// Slot 1 is the target object and slot 3 is the assigned value. Slot 2, which holds the key,
	/// is never read, matching the object, key, value order of a Lua field assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggers(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)o;

		// Uses the same two-way error choice as get_triggers, so a failing read and a failing
		// write of triggers report the same message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name triggers");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index triggers on a nil value");
			}
		}

		// The value in slot 3 is converted to List<EventTrigger.Entry> and stored directly on the
		// component. It returns 0 because an assignment gives Lua nothing back.
		obj.triggers = (System.Collections.Generic.List<UnityEngine.EventSystems.EventTrigger.Entry>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.EventSystems.EventTrigger.Entry>));	
		return 0;
	}

	/// <summary>
	/// This template is shared by every handler below. It requires exactly two Lua arguments, the
	/// component at slot 1 and the event data at slot 2. GetUnityObjectSelf receives the class name
	/// for its error text. The call returns 0 because the EventTrigger method returns nothing to
	/// push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnPointerEnter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		// Slot 2 must convert to PointerEventData. The pointer, drag, drop and scroll handlers all
		// use this type.
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerEnter(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnPointerExit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerExit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnDrop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnDrop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnPointerDown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerDown(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnPointerUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerUp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnPointerClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnSelect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		// Select, deselect, update-selected, submit and cancel take the wider BaseEventData. A
		// PointerEventData passed from Lua still fits these handlers because it derives from
		// BaseEventData.
		UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
		obj.OnSelect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnDeselect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
		obj.OnDeselect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnScroll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnScroll(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnMove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		// OnMove is the only handler here that needs AxisEventData in slot 2.
		UnityEngine.EventSystems.AxisEventData arg0 = (UnityEngine.EventSystems.AxisEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.AxisEventData));
		obj.OnMove(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnUpdateSelected(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
		obj.OnUpdateSelected(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnInitializePotentialDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		// The initialize-potential-drag callback follows the pointer pattern and passes
		// PointerEventData through unchanged.
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnInitializePotentialDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnBeginDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnBeginDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnEndDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnEndDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnSubmit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
		obj.OnSubmit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _OnCancel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.EventSystems.EventTrigger obj = (UnityEngine.EventSystems.EventTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.EventSystems.EventTrigger");
		UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
		obj.OnCancel(arg0);
		return 0;
	}

	/// <summary>
	/// Runs for Lua == between two wrapped values. It always takes exactly two arguments and pushes
	/// one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null. Two such values
		// therefore both become null and compare as true.
		UnityEngine.Object a1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object a2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, not reference equality. A destroyed Unity
        // object compares equal to null, so a destroyed component on one side and a non-object on
        // the other gives true.
        bool o = a1 == a2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
