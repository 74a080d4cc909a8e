/*
 * Exposes the SortRule enum to Lua as a library named WaKengAgm.CommonApi.SortRule. ASC and DESC
 * each push one member, and IntToEnum turns a Lua number into a SortRule; each callback pushes one
 * value and returns 1.
 */
using System;
using LuaInterface;

public class WaKengAgm_CommonApi_SortRuleWrap
{
	public WaKengAgm_CommonApi_SortRuleWrap()
	{
	}

	private static LuaMethod[] enums = new LuaMethod[]
	{
	new LuaMethod("ASC", GetASC),
	new LuaMethod("DESC", GetDESC),
	new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CommonApi.SortRule", typeof(WaKengAgm.CommonApi.SortRule), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetASC(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CommonApi.SortRule.ASC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetDESC(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CommonApi.SortRule.DESC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast is unchecked, so 7 gives SortRule value 7 even if no member has it. The number
		// is truncated first, so 1.9 becomes 1.
		WaKengAgm.CommonApi.SortRule o = (WaKengAgm.CommonApi.SortRule)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
