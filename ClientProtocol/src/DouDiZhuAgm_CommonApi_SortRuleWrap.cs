/*
 * Exposes the SortRule enum to Lua: ASC and DESC push the enum values, and IntToEnum converts a
 * number.
 */
using System;
using LuaInterface;

public class DouDiZhuAgm_CommonApi_SortRuleWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("ASC", GetASC),
		new LuaMethod("DESC", GetDESC),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CommonApi.SortRule", typeof(DouDiZhuAgm.CommonApi.SortRule), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetASC(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CommonApi.SortRule.ASC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDESC(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CommonApi.SortRule.DESC);
		return 1;
	}

	/// <summary>
	/// The number in slot 1 is cast to SortRule with no range check, so an integer outside ASC and
	/// DESC still yields a SortRule value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DouDiZhuAgm.CommonApi.SortRule o = (DouDiZhuAgm.CommonApi.SortRule)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
