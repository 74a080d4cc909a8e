/*
 * Bridges Lua to TDGAVirtualCurrency's charge-request, charge-success and reward reports, along
 * with a constructor and a class-type lookup. Register binds each callback under its Lua name. The
 * callbacks take strings and numbers off the Lua stack by position and pass them unchanged to the
 * static methods. They return 0 because they push nothing back to Lua.
 */
using System;
using LuaInterface;

public class TDGAVirtualCurrencyWrap
{
	private static Type classType = typeof(TDGAVirtualCurrency);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnChargeRequest", OnChargeRequest),
			new LuaMethod("OnChargeSuccess", OnChargeSuccess),
			new LuaMethod("OnReward", OnReward),
			new LuaMethod("New", _CreateTDGAVirtualCurrency),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "TDGAVirtualCurrency", typeof(TDGAVirtualCurrency), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTDGAVirtualCurrency(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TDGAVirtualCurrency obj = new TDGAVirtualCurrency();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TDGAVirtualCurrency.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{		
		LuaScriptMgr.Push(L, classType);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnChargeRequest(IntPtr L)
	{
		// Six arguments are expected in the order string, string, number, string, number, string,
		// and this order must match the call below.
		LuaScriptMgr.CheckArgsCount(L, 6);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// Positions 3 and 5 stay doubles rather than being cast to Int32, so fractional amounts
		// such as 6.5 reach the method intact.
		System.Double arg2 = LuaScriptMgr.GetNumber(L, 3);
		System.String arg3 = LuaScriptMgr.GetLuaString(L, 4);
		System.Double arg4 = LuaScriptMgr.GetNumber(L, 5);
		System.String arg5 = LuaScriptMgr.GetLuaString(L, 6);		
		TDGAVirtualCurrency.OnChargeRequest(arg0,arg1,arg2,arg3,arg4,arg5);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnChargeSuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);		
		TDGAVirtualCurrency.OnChargeSuccess(arg0);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Here the number comes first and the string second.
		System.Double arg0 = LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);		
		TDGAVirtualCurrency.OnReward(arg0,arg1);
		return 0;
	}	
}
