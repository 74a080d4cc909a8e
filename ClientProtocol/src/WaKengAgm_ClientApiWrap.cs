/*
 * Exposes WaKengAgm.ClientApi to Lua, registered with WaKengAgm.CommonApi as its base type.
 * Scripts reach an object through the read-only Instance field or a zero-argument New, then call
 * Init, StartGame, Search or SearchBomb on it. Each method reads its receiver from slot 1,
 * converts Lua numbers to the C# integer types the API expects, and pushes one result or none.
 */
using System;
using LuaInterface;

public class WaKengAgm_ClientApiWrap
{
	static Type classType = typeof(WaKengAgm.ClientApi);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("StartGame", StartGame),
			new LuaMethod("Search", Search),
			new LuaMethod("SearchBomb", SearchBomb),
			new LuaMethod("New", _CreateWaKengAgm_ClientApi),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengAgm.ClientApi", typeof(WaKengAgm.ClientApi), regs, fields, typeof(WaKengAgm.CommonApi));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWaKengAgm_ClientApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengAgm.ClientApi obj = new WaKengAgm.ClientApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengAgm.ClientApi.New");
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
	static int get_Instance(IntPtr L)
	{
		// Reads the static Instance property on every access, so Lua gets whatever object it holds
		// at the moment of the read.
		LuaScriptMgr.PushObject(L, WaKengAgm.ClientApi.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengAgm.ClientApi obj = (WaKengAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.ClientApi");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		// Seven slots hold the receiver plus six arguments. Lua numbers arrive as doubles and each
		// integer cast truncates toward zero, so 3.8 passed for arg2 becomes 3.
		LuaScriptMgr.CheckArgsCount(L, 7);
		WaKengAgm.ClientApi obj = (WaKengAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.ClientApi");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<System.Int32> arg5 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<System.Int32>));
		// StartGame's bool result is pushed back as a Lua boolean.
		bool o = obj.StartGame(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Search(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.ClientApi obj = (WaKengAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// The pattern argument goes through GetNetObject rather than GetNumber, so it is passed as
		// a CardPatternEnum value, such as one read from WaKengAgm.CardPatternEnum.
		WaKengAgm.CardPatternEnum arg1 = (WaKengAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardPatternEnum));
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.Search(arg0, arg1);
		// The whole List<CardResult> goes through PushObject as one value, so Lua receives a
		// single result rather than one per entry.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchBomb(IntPtr L)
	{
		// Two slots hold the receiver and the ulong argument. Unlike Search, no pattern is passed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.ClientApi obj = (WaKengAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.SearchBomb(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
