/*
 * Binds CommonApi to Lua. Register installs a library named WaKengAgm.CommonApi holding a New
 * constructor, GetClassType, the wrappers below and two static log-delegate fields. Every instance
 * wrapper follows one pattern: check the argument count, take the CommonApi object from stack slot
 * 1, convert the later slots to the C# parameter types, call the method and push any result. Each
 * returns how many values it pushed. Most calls take an identifier as their first argument after
 * self, converted from a Lua number to ulong. The log setters accept either a .NET delegate or a
 * plain Lua function, which they wrap so C# can invoke it.
 */
using System;
using LuaInterface;

public class WaKengAgm_CommonApiWrap
{
	public WaKengAgm_CommonApiWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(WaKengAgm.CommonApi);

	public static void Register(IntPtr L)
	{
		// These strings are the names Lua scripts call. Renaming one breaks those scripts even
		// though the C# still compiles.
		LuaMethod[] reg = new LuaMethod[]
	{
		new LuaMethod("GetMaxTribute", GetMaxTribute),
		new LuaMethod("GetMinCards", GetMinCards),
		new LuaMethod("AddCards", AddCards),
		new LuaMethod("RemoveCards", RemoveCards),
		new LuaMethod("IsWildCard", IsWildCard),
		new LuaMethod("GetPlayerCards", GetPlayerCards),
		new LuaMethod("GetCardsOnTable", GetCardsOnTable),
		new LuaMethod("GetPlayerCardList", GetPlayerCardList),
		new LuaMethod("HaveCard", HaveCard),
		new LuaMethod("GetCardCount", GetCardCount),
		new LuaMethod("GreaterThan", GreaterThan),
		new LuaMethod("ParseCards", ParseCards),
		new LuaMethod("PlayCard", PlayCard),
		new LuaMethod("FindBiggerList", FindBiggerList),
		new LuaMethod("GetCardDescribe", GetCardDescribe),
		new LuaMethod("SelectPlayOutCards", SelectPlayOutCards),
		new LuaMethod("SelectPlayOnCards", SelectPlayOnCards),
		new LuaMethod("SortCards", SortCards),
		new LuaMethod("RemovePlayers", RemovePlayers),
		new LuaMethod("IsSequential", IsSequential),
		new LuaMethod("GetCardLogicValue", GetCardLogicValue),
		new LuaMethod("SuppressEnemy", SuppressEnemy),
		new LuaMethod("SuppressAlly", SuppressAlly),
		new LuaMethod("GetStateOfParsedCards", GetStateOfParsedCards),
		new LuaMethod("ChooseBestOut", ChooseBestOut),
		new LuaMethod("ParseCardsByPlan", ParseCardsByPlan),
		new LuaMethod("New", _CreateWaKengAgm_CommonApi),
		new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter wrapper for a static delegate on CommonApi.
		LuaField[] field = new LuaField[]
		{
		new LuaField("PrintNormalLog", get_PrintNormalLog, set_PrintNormalLog),
		new LuaField("PrintSpecialLog", get_PrintSpecialLog, set_PrintSpecialLog),
		};

		// System.Object is registered as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CommonApi", typeof(WaKengAgm.CommonApi), reg, field, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWaKengAgm_CommonApi(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. CommonApi.New() passes none, so
		// only a count of 0 builds an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengAgm.CommonApi obj = new WaKengAgm.CommonApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message to the calling script.
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengAgm.CommonApi.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PrintNormalLog(IntPtr L)
	{
		// Pushes the delegate currently stored in the static field.
		LuaScriptMgr.Push(L, WaKengAgm.CommonApi.PrintNormalLog);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PrintSpecialLog(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CommonApi.PrintSpecialLog);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PrintNormalLog(IntPtr L)
	{
		// The assigned value is read from stack slot 3, and its Lua type picks which branch stores
		// it.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// When the value is not a Lua function, it must already be a PrintLogDelegate object.
			WaKengAgm.CommonApi.PrintNormalLog = (WaKengAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures this call's state pointer L and the LuaFunction, so later C#
			// log calls run the script function on that state.
			WaKengAgm.CommonApi.PrintNormalLog = (i, msg) =>
			{
				// Keep this order: arguments are pushed after BeginPCall and before PCall. The 2
				// given to PCall matches the two pushes (i and msg). EndPCall gets the same top
				// value that BeginPCall returned.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, i);
				LuaScriptMgr.Push(L, msg);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PrintSpecialLog(IntPtr L)
	{
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		// Same dispatch as the PrintNormalLog setter, storing into PrintSpecialLog instead.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			WaKengAgm.CommonApi.PrintSpecialLog = (WaKengAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			WaKengAgm.CommonApi.PrintSpecialLog = (i, msg) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, i);
				LuaScriptMgr.Push(L, msg);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetMaxTribute(IntPtr L)
	{
		// Two slots are required: the instance and the identifier.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type name is passed so a wrong or missing self can be reported against CommonApi.
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		// Lua numbers are floating point, so the cast truncates toward zero: 12.7 becomes 12.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMaxTribute(arg0);
		// The List is handed back as a .NET object through PushObject, as the other List and
		// CardResult results are.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetMinCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMinCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// Slot 3 is read as a List<int> object through GetNetObject.
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.AddCards(arg0, arg1);
		// Returns 0 because AddCards yields nothing, so the Lua call returns no values.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.RemoveCards(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsWildCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// The card is read as an int from slot 3 and truncated like the identifier.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsWildCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPlayerCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> o = obj.GetPlayerCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCardsOnTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetCardsOnTable(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPlayerCardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetPlayerCardList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HaveCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HaveCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCardCount(IntPtr L)
	{
		// GetCardCount has two C# overloads, so the argument count chooses one instead of a fixed
		// CheckArgsCount.
		int count = LuaDLL.lua_gettop(L);

		// Two slots (self and identifier) call the one-parameter overload. For example,
		// obj:GetCardCount(id) arrives as 2.
		if (count == 2)
		{
			WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetCardCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetCardCount(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengAgm.CommonApi.GetCardCount");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GreaterThan(IntPtr L)
	{
		// Seven slots: self plus six arguments. They are two uint values, an int, a List<int>,
		// another int and a second List<int>, read in that order.
		LuaScriptMgr.CheckArgsCount(L, 7);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		System.Collections.Generic.List<int> arg3 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<int>));
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<int> arg5 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<int>));
		bool o = obj.GreaterThan(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ParseCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// Both CardResult arguments must be CardResult objects, read from slots 3 and 4.
		WaKengAgm.CardResult arg1 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardResult));
		WaKengAgm.CardResult arg2 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengAgm.CardResult));
		bool o = obj.ParseCards(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardResult arg1 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardResult));
		WaKengAgm.CardSeq arg2 = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengAgm.CardSeq));
		// Only the bool result goes back to Lua; any change PlayCard makes to its CardResult or
		// CardSeq arguments is seen through those same objects.
		bool o = obj.PlayCard(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindBiggerList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardSeq arg1 = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardSeq));
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.FindBiggerList(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCardDescribe(IntPtr L)
	{
		// GetCardDescribe is static, so there is no self: the single argument sits in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = WaKengAgm.CommonApi.GetCardDescribe(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SelectPlayOutCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardResult arg1 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardResult));
		WaKengAgm.CardResult o = obj.SelectPlayOutCards(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SelectPlayOnCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardSeq arg1 = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardSeq));
		// Slot 4 must be a List<CardResult> object, such as one returned earlier by
		// FindBiggerList.
		System.Collections.Generic.List<WaKengAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengAgm.CardResult>));
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.SelectPlayOnCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SortCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardResult arg1 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardResult));
		// The sort order is read as a SortRule object, the form pushed by the SortRule library's
		// ASC, DESC and IntToEnum.
		WaKengAgm.CommonApi.SortRule arg2 = (WaKengAgm.CommonApi.SortRule)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengAgm.CommonApi.SortRule));
		System.Collections.Generic.List<int> o = obj.SortCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemovePlayers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		// This takes a List<ulong> of identifiers rather than a single number, so Lua must pass a
		// .NET list object.
		System.Collections.Generic.List<ulong> arg0 = (System.Collections.Generic.List<ulong>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<ulong>));
		obj.RemovePlayers(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsSequential(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		// The pattern is read as a CardPatternEnum object from slot 2.
		WaKengAgm.CardPatternEnum arg0 = (WaKengAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(WaKengAgm.CardPatternEnum));
		bool o = obj.IsSequential(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCardLogicValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.GetCardLogicValue(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SuppressEnemy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardSeq arg1 = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardSeq));
		System.Collections.Generic.List<WaKengAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengAgm.CardResult>));
		// The trailing int in slot 5 is the only argument that SuppressAlly lacks, hence 5 slots
		// here against 4 there.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.SuppressEnemy(arg0, arg1, arg2, arg3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SuppressAlly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardSeq arg1 = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardSeq));
		System.Collections.Generic.List<WaKengAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengAgm.CardResult>));
		System.Collections.Generic.List<WaKengAgm.CardResult> o = obj.SuppressAlly(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetStateOfParsedCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// Only a bool is pushed; the identifier is the only input.
		bool o = obj.GetStateOfParsedCards(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ChooseBestOut(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WaKengAgm.CardResult arg1 = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardResult));
		WaKengAgm.CardResult o = obj.ChooseBestOut(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ParseCardsByPlan(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengAgm.CommonApi obj = (WaKengAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CommonApi");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// Nothing is pushed, so the Lua call returns no values.
		obj.ParseCardsByPlan(arg0);
		return 0;
	}
}
