/*
 * Exposes GuanDanAgm.ClientApi to Lua, with CommonApi given as its base type. It adds a read-only
 * Instance field and the methods Init, StartGame, Search and SearchBomb. Each method wrapper
 * checks the exact argument count, counting self, and takes the receiver from slot 1. It then
 * converts the remaining slots in order and forwards them to the C# method.
 */
using System;
using LuaInterface;

public class GuanDanAgm_ClientApiWrap
{
	private static Type classType = typeof(GuanDanAgm.ClientApi);

	public static void Register(IntPtr L)
	{
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("StartGame", StartGame),
			new LuaMethod("Search", Search),
			new LuaMethod("SearchBomb", SearchBomb),
			new LuaMethod("New", _CreateGuanDanAgm_ClientApi),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "GuanDanAgm.ClientApi", typeof(GuanDanAgm.ClientApi), regs, fields, typeof(GuanDanAgm.CommonApi));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuanDanAgm_ClientApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuanDanAgm.ClientApi obj = new GuanDanAgm.ClientApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GuanDanAgm.ClientApi.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		// Reads the static Instance on every access; this wrapper caches nothing.
		LuaScriptMgr.PushObject(L, GuanDanAgm.ClientApi.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GuanDanAgm.ClientApi obj = (GuanDanAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.ClientApi");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartGame(IntPtr L)
	{
		// Seven slots are expected: self plus six arguments. The five numbers are narrowed by
		// explicit casts to uint, uint, int, ulong and int, in that order, and slot 7 must convert
		// to List<int>. The bool result is the one value returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 7);
		GuanDanAgm.ClientApi obj = (GuanDanAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.ClientApi");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<int> arg5 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<int>));
		bool o = obj.StartGame(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Search(IntPtr L)
	{
		// Three slots are expected: self, a number cast to ulong, and a CardPatternEnum. The
		// List<CardResult> found is pushed with PushObject.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.ClientApi obj = (GuanDanAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardPatternEnum arg1 = (GuanDanAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardPatternEnum));
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.Search(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SearchBomb(IntPtr L)
	{
		// Works like Search without the pattern argument: self plus one number cast to ulong.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.ClientApi obj = (GuanDanAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.SearchBomb(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
