/*
 * Publishes the CommonApi.SortRule enum to Lua as a library whose ASC and DESC entries push those
 * values, plus IntToEnum for turning a number into a SortRule.
 */
using System;
using LuaInterface;

public class WaKengBaoJiAgm_CommonApi_SortRuleWrap
{
	public WaKengBaoJiAgm_CommonApi_SortRuleWrap()
	{
    }

	/// <summary>
	/// Static table built once and passed to RegisterLib; no fields are registered.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
        new LuaMethod("ASC", GetASC),
        new LuaMethod("DESC", GetDESC),
        new LuaMethod("IntToEnum", IntToEnum),
    };

	public static void Register(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CommonApi.SortRule", typeof(WaKengBaoJiAgm.CommonApi.SortRule), enums);
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetASC(IntPtr L)
	{
        LuaScriptMgr.Push(L, WaKengBaoJiAgm.CommonApi.SortRule.ASC);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDESC(IntPtr L)
	{
        LuaScriptMgr.Push(L, WaKengBaoJiAgm.CommonApi.SortRule.DESC);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// There is no argument count check: slot 1 is truncated to int and cast directly, so 7
		// yields SortRule 7 even if no member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        WaKengBaoJiAgm.CommonApi.SortRule o = (WaKengBaoJiAgm.CommonApi.SortRule)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
