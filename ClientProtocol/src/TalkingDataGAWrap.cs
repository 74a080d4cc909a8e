/*
 * Registers TalkingDataGA's session and event calls with Lua. Scripts can read the device id,
 * start and end sessions, call OnKill, send named events with a parameter dictionary, and turn off
 * verbose logging. Each callback reads its arguments by stack position and calls the matching
 * static TalkingDataGA method. Only GetDeviceId, New and GetClassType push a value back to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TalkingDataGAWrap
{
	private static Type classType = typeof(TalkingDataGA);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetDeviceId", GetDeviceId),
			new LuaMethod("OnStart", OnStart),
			new LuaMethod("OnEnd", OnEnd),
			new LuaMethod("OnKill", OnKill),
			new LuaMethod("OnEvent", OnEvent),
			new LuaMethod("SetVerboseLogDisabled", SetVerboseLogDisabled),
			new LuaMethod("New", _CreateTalkingDataGA),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "TalkingDataGA", typeof(TalkingDataGA), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTalkingDataGA(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TalkingDataGA obj = new TalkingDataGA();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TalkingDataGA.New");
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
	static int GetDeviceId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		// The string from the method is pushed as the single Lua return value, which is why this
		// callback returns 1.
		System.String o = TalkingDataGA.GetDeviceId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);		
		// Two strings at positions 1 and 2 are passed in order, whereas OnEnd and OnKill take no
		// arguments.
		TalkingDataGA.OnStart(arg0,arg1);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		TalkingDataGA.OnEnd();
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnKill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		TalkingDataGA.OnKill();
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The event's parameters arrive as the .NET object at position 2. The code requests it as
		// Dictionary<string, object> and casts it to that type before passing it, with the event
		// name, to OnEvent.
		Dictionary<System.String,System.Object> arg1 = (Dictionary<System.String,System.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(Dictionary<System.String,System.Object>));		
		TalkingDataGA.OnEvent(arg0,arg1);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVerboseLogDisabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		TalkingDataGA.SetVerboseLogDisabled();
		return 0;
	}	
}
