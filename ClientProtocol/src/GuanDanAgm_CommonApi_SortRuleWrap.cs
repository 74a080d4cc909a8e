/*
 * Exposes the SortRule enum to Lua as GuanDanAgm.CommonApi.SortRule, where ASC and DESC push the
 * enum members and IntToEnum converts a number.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CommonApi_SortRuleWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("ASC", GetASC),
		new LuaMethod("DESC", GetDESC),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public GuanDanAgm_CommonApi_SortRuleWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CommonApi.SortRule", typeof(GuanDanAgm.CommonApi.SortRule), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetASC(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CommonApi.SortRule.ASC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDESC(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CommonApi.SortRule.DESC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// There is no count check: slot 1 is read with lua_tonumber and cast, so 1.8 becomes 1,
		// and any int becomes a SortRule whether or not it is a defined member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GuanDanAgm.CommonApi.SortRule o =(GuanDanAgm.CommonApi.SortRule)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
