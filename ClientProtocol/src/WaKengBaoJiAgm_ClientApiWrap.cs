using System;
using LuaInterface;

public class WaKengBaoJiAgm_ClientApiWrap
{
	public WaKengBaoJiAgm_ClientApiWrap()
	{
	}

	private static Type classType = typeof(WaKengBaoJiAgm.ClientApi);

	/// <summary>
	/// Builds the Lua method table and a field table for ClientApi, then registers them under the
	/// name "WaKengBaoJiAgm.ClientApi", naming CommonApi as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("StartGame", StartGame),
			new LuaMethod("Search", Search),
			new LuaMethod("SearchBomb", SearchBomb),
			new LuaMethod("New", _CreateWaKengBaoJiAgm_ClientApi),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.ClientApi", typeof(WaKengBaoJiAgm.ClientApi), regs, fields, typeof(WaKengBaoJiAgm.CommonApi));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWaKengBaoJiAgm_ClientApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list, and any argument count other than zero raises a
		// Lua error.
		if (count == 0)
		{
			WaKengBaoJiAgm.ClientApi obj = new WaKengBaoJiAgm.ClientApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengBaoJiAgm.ClientApi.New");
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
		LuaScriptMgr.PushObject(L, WaKengBaoJiAgm.ClientApi.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Stack slot 1 holds the ClientApi object itself, so the count includes it and Init takes
		// no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengBaoJiAgm.ClientApi obj = (WaKengBaoJiAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.ClientApi");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		// Seven slots are the object in slot 1 plus the six StartGame arguments in slots 2 to 7.
		LuaScriptMgr.CheckArgsCount(L, 7);
		WaKengBaoJiAgm.ClientApi obj = (WaKengBaoJiAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.ClientApi");
		// Lua numbers come back as doubles, and each cast truncates toward zero, so 3.7 becomes 3.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		// Slot 7 is fetched through GetNetObject as a List<int> object rather than read as a
		// number.
		System.Collections.Generic.List<System.Int32> arg5 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<System.Int32>));
		bool o = obj.StartGame(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Search(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.ClientApi obj = (WaKengBaoJiAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// The enum arrives as an object from slot 3 and is unboxed by the cast.
		WaKengBaoJiAgm.CardPatternEnum arg1 = (WaKengBaoJiAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardPatternEnum));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.Search(arg0, arg1);
		// The result list goes back to Lua as a single object return value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SearchBomb(IntPtr L)
	{
		// Two slots: the object in slot 1 and one numeric argument in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.ClientApi obj = (WaKengBaoJiAgm.ClientApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.ClientApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.SearchBomb(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
