/*
 * Exposes DouDiZhuAgm.ClientApi to Lua, registered with DouDiZhuAgm.CommonApi as its base type. It
 * provides a parameterless New, a read-only static Instance, and methods Init, StartGame, Search
 * and SearchBomb. Each method callback checks the exact stack depth with the receiver in slot 1.
 * It converts the following slots to the C# parameter types, and pushes a bool or a
 * List<CardResult> back when the method returns one.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DouDiZhuAgm_ClientApiWrap
{
	static Type classType = typeof(DouDiZhuAgm.ClientApi);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("StartGame", StartGame),
			new LuaMethod("Search", Search),
			new LuaMethod("SearchBomb", SearchBomb),
			new LuaMethod("New", _CreateDouDiZhuAgm_ClientApi),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Instance has a null setter, so Lua can read it but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		// Passing CommonApi as the base type links ClientApi's Lua table to CommonApi's
		// registration.
		LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.ClientApi", typeof(DouDiZhuAgm.ClientApi), regs, fields, typeof(DouDiZhuAgm.CommonApi));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDouDiZhuAgm_ClientApi(IntPtr L)
	{
		// Only New() with no arguments constructs a ClientApi; any argument raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DouDiZhuAgm.ClientApi obj = new DouDiZhuAgm.ClientApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DouDiZhuAgm.ClientApi.New");
		}

		return 0;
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
		// No stack slot is read here; the static ClientApi.Instance is pushed as it is.
		LuaScriptMgr.PushObject(L, DouDiZhuAgm.ClientApi.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count of 1 means only the receiver; Init takes nothing else.
		LuaScriptMgr.CheckArgsCount(L, 1);
		DouDiZhuAgm.ClientApi obj = (DouDiZhuAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.ClientApi");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		// Seven slots: the receiver plus six arguments for StartGame.
		LuaScriptMgr.CheckArgsCount(L, 7);
		DouDiZhuAgm.ClientApi obj = (DouDiZhuAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.ClientApi");
		// Slots 2 to 6 are Lua numbers narrowed by C# casts to uint, uint, int, ulong and int in
		// that order. Slot 7 must convert to List<int>.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<int> arg5 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<int>));
		bool o = obj.StartGame(arg0, arg1, arg2, arg3, arg4, arg5);
		// The bool from StartGame is the single Lua result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Search(IntPtr L)
	{
		// Three slots: the receiver, a number cast to ulong, and a value converted to
		// CardPatternEnum.
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.ClientApi obj = (DouDiZhuAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardPatternEnum arg1 = (DouDiZhuAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardPatternEnum));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.Search(arg0, arg1);
		// The List<CardResult> is pushed as one wrapped object. Lua code reads its items through
		// the list and then through DouDiZhuAgm_CardResultWrap's fields.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchBomb(IntPtr L)
	{
		// Two slots: the receiver and a number cast to ulong; no pattern is passed, unlike Search.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.ClientApi obj = (DouDiZhuAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.SearchBomb(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
