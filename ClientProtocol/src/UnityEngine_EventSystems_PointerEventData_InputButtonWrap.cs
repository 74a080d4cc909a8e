/*
 * Exposes the mouse button values of PointerEventData.InputButton to Lua as a library table named
 * by that type's full path. Each value is a function that pushes one constant and returns 1, the
 * number of results handed back to Lua.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_EventSystems_PointerEventData_InputButtonWrap
{
	public UnityEngine_EventSystems_PointerEventData_InputButtonWrap()
	{
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Left", GetLeft),
		new LuaMethod("Right", GetRight),
		new LuaMethod("Middle", GetMiddle),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.PointerEventData.InputButton", typeof(UnityEngine.EventSystems.PointerEventData.InputButton), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.PointerEventData.InputButton.Left);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.PointerEventData.InputButton.Right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMiddle(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.EventSystems.PointerEventData.InputButton.Middle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is a double, and the cast truncates toward zero, so 1.9 becomes 1. The
		// enum cast then makes no range check, so any integer is pushed as an InputButton.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.EventSystems.PointerEventData.InputButton o = (UnityEngine.EventSystems.PointerEventData.InputButton)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
