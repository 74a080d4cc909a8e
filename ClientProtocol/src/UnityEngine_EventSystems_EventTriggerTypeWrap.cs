/*
 * Gives Lua scripts a table named after the full EventTriggerType type path, holding one function
 * per enum member plus IntToEnum. Register must be called with a Lua state before any script uses
 * the table; it hands the static enums array and the enum type to LuaScriptMgr.RegisterLib. Each
 * entry's callback pushes one EventTriggerType value onto that state's stack and returns 1, so the
 * Lua call yields that single value. IntToEnum works the other way, turning a script's number into
 * the enum.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;

public class UnityEngine_EventSystems_EventTriggerTypeWrap
{
	public UnityEngine_EventSystems_EventTriggerTypeWrap()
	{
	}

	/// <summary>
	/// Each entry pairs the key that scripts index with its callback. Scripts see only the string,
	/// not the C# method name, so renaming a key breaks any script that uses the old name.
	/// IntToEnum sits in the same list, so it appears in the same table as the member names.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("PointerEnter", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetPointerEnter)),
		new LuaMethod("PointerExit", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetPointerExit)),
		new LuaMethod("PointerDown", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetPointerDown)),
		new LuaMethod("PointerUp", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetPointerUp)),
		new LuaMethod("PointerClick", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetPointerClick)),
		new LuaMethod("Drag", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetDrag)),
		new LuaMethod("Drop", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetDrop)),
		new LuaMethod("Scroll", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetScroll)),
		new LuaMethod("UpdateSelected", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetUpdateSelected)),
		new LuaMethod("Select", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetSelect)),
		new LuaMethod("Deselect", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetDeselect)),
		new LuaMethod("Move", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetMove)),
		new LuaMethod("InitializePotentialDrag", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetInitializePotentialDrag)),
		new LuaMethod("BeginDrag", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetBeginDrag)),
		new LuaMethod("EndDrag", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetEndDrag)),
		new LuaMethod("Submit", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetSubmit)),
		new LuaMethod("Cancel", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.GetCancel)),
		new LuaMethod("IntToEnum", new LuaCSFunction(UnityEngine_EventSystems_EventTriggerTypeWrap.IntToEnum))
	};

	/// <summary>
	/// Passes the enum type and the enums array together. The table exists in a given Lua state
	/// only after this call on that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.EventTriggerType", typeof(EventTriggerType), UnityEngine_EventSystems_EventTriggerTypeWrap.enums);
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method in ahead-of-time compiled Mono
	/// builds. Every getter below has the same shape: it pushes one constant and returns 1, the
	/// count of results left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPointerEnter(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.PointerEnter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPointerExit(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.PointerExit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPointerDown(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.PointerDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPointerUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.PointerUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPointerClick(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.PointerClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDrag(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Drag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDrop(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Drop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScroll(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Scroll);
		return 1;
	}

	/// <summary>
	/// None of these getters reads the stack, so any arguments a script passes are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUpdateSelected(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.UpdateSelected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSelect(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Select);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeselect(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Deselect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMove(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Move);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInitializePotentialDrag(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.InitializePotentialDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBeginDrag(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.BeginDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEndDrag(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.EndDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSubmit(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Submit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCancel(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventTriggerType.Cancel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast truncates toward zero, so
		// 3.9 becomes 3 and -1.5 becomes -1.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check. A number outside the defined members, such as 99,
		// still produces an EventTriggerType with no named member, and the script receives it
		// unchanged.
		EventTriggerType obj = (EventTriggerType)num;
		LuaScriptMgr.Push(L, obj);
		// Leaves one result, the converted value, for the Lua caller.
		return 1;
	}
}
