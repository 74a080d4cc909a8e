/*
 * Gives Lua scripts TDGAMission's begin, completed and failed reports, plus a constructor and a
 * class-type lookup. Register must run on a Lua state before scripts can use the TDGAMission
 * table. Every callback forwards its stack arguments directly to the static TDGAMission method of
 * the same name.
 */
using System;
using LuaInterface;

public class TDGAMissionWrap
{
	private static Type classType = typeof(TDGAMission);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnBegin", OnBegin),
			new LuaMethod("OnCompleted", OnCompleted),
			new LuaMethod("OnFailed", OnFailed),
			new LuaMethod("New", _CreateTDGAMission),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "TDGAMission", typeof(TDGAMission), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTDGAMission(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object; a call such as TDGAMission.New(x) raises
		// a Lua error instead.
		if (count == 0)
		{
			TDGAMission obj = new TDGAMission();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TDGAMission.New");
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
	static int OnBegin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);		
		TDGAMission.OnBegin(arg0);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCompleted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);		
		TDGAMission.OnCompleted(arg0);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFailed(IntPtr L)
	{
		// Unlike begin and completed, the failure report takes two strings, read from stack
		// positions 1 and 2 in that order.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);		
		TDGAMission.OnFailed(arg0,arg1);
		return 0;
	}	
}
