/*
 * Bridges Lua scripts to WaKengBaoJiAgm.CommonApi. Register builds a table of Lua names mapped to
 * callbacks and hands it to LuaScriptMgr.RegisterLib, and from then on Lua calls land in the
 * static callbacks below. Every instance callback follows the same steps: check the stack size,
 * fetch the CommonApi object from slot 1, convert the remaining slots to .NET types, call the
 * matching method, and push any result. Each callback returns the number of values it pushed,
 * which is 1 for a result and 0 for void methods. PrintNormalLog and PrintSpecialLog are static
 * delegates on CommonApi, so assigning them from Lua replaces the logger for every instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; the public constructor keeps no state, so creating a wrapper
/// instance has no effect on registration.
/// </summary>
public class WaKengBaoJiAgm_CommonApiWrap
{
	public WaKengBaoJiAgm_CommonApiWrap()
	{
    }

	/// <summary>
	/// Type object returned to Lua by GetClassType; it is computed once when the class is first
	/// used.
	/// </summary>
	static Type classType = typeof(WaKengBaoJiAgm.CommonApi);


    public static void Register(IntPtr L)
    {
        // Every Lua-visible name must match a callback with the LuaCSFunction signature; New and
        // GetClassType sit in the same table as the CommonApi methods, so from Lua they look like
        // ordinary members.
        LuaMethod[] methods = new LuaMethod[]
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
            new LuaMethod("New", _CreateWaKengBaoJiAgm_CommonApi),
            new LuaMethod("GetClassType", GetClassType),
		};

		// Each log delegate is exposed as a property with a getter and setter pair, read and
		// written through the static CommonApi members.
		LuaField[] fields = new LuaField[]
		{
            new LuaField("PrintNormalLog", get_PrintNormalLog, set_PrintNormalLog),
            new LuaField("PrintSpecialLog", get_PrintSpecialLog, set_PrintSpecialLog),
        };

		// The library is published under the dotted name WaKengBaoJiAgm.CommonApi, with
		// System.Object passed as the base type.
		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CommonApi", typeof(WaKengBaoJiAgm.CommonApi), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which AOT builds need
	/// when a managed static method is handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWaKengBaoJiAgm_CommonApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs. For example, CommonApi.New() yields a new
		// instance, while CommonApi:New() puts the table in slot 1, so the count is 1 and a Lua
		// error is raised.
		if (count == 0)
		{
			WaKengBaoJiAgm.CommonApi obj = new WaKengBaoJiAgm.CommonApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengBaoJiAgm.CommonApi.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lua receives the cached Type from classType rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintNormalLog(IntPtr L)
	{
		// Lua receives whatever was last assigned, either a .NET delegate or the wrapper built
		// around a Lua function by the setter.
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CommonApi.PrintNormalLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintSpecialLog(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CommonApi.PrintSpecialLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrintNormalLog(IntPtr L)
	{
		// The assigned value is read from slot 3; its Lua type decides how it becomes a
		// PrintLogDelegate.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		// A value that is not a Lua function is taken as an existing .NET PrintLogDelegate object;
		// a Lua function is wrapped in a lambda instead.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			WaKengBaoJiAgm.CommonApi.PrintNormalLog = (WaKengBaoJiAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The lambda captures both the LuaFunction and the state pointer L of this setter
			// call, so every later log message is pushed on that state. BeginPCall records the
			// stack top, the two arguments are pushed, PCall runs with 2 arguments, and EndPCall
			// restores the top.
			WaKengBaoJiAgm.CommonApi.PrintNormalLog = (param0, param1) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
            }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrintSpecialLog(IntPtr L)
	{
		// Same handling as set_PrintNormalLog, but the result is stored in PrintSpecialLog.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			WaKengBaoJiAgm.CommonApi.PrintSpecialLog = (WaKengBaoJiAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			WaKengBaoJiAgm.CommonApi.PrintSpecialLog = (param0, param1) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
            }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxTribute(IntPtr L)
	{
		// CheckArgsCount counts the object itself, so 2 means self plus one argument; Lua must
		// call with colon syntax, for example api:GetMaxTribute(id).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the CommonApi instance the Lua call was made on.
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		// Lua numbers are doubles, so a UInt64 id is exact only up to 2^53, and a fractional value
		// such as 7.9 is truncated to 7 by the cast.
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMaxTribute(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMinCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCards(IntPtr L)
	{
		// Three slots: self, the UInt64 id, and a List<int> object in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.AddCards(arg0, arg1);
		// AddCards is void, so nothing is pushed and the callback returns 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.RemoveCards(arg0, arg1);
		// Like AddCards, RemoveCards returns nothing to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWildCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		// The int cast truncates toward zero, so 12.6 becomes 12 and -1.5 becomes -1.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsWildCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		// The result is a dictionary from int keys to List<int>, pushed to Lua as one object.
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> o = obj.GetPlayerCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardsOnTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetCardsOnTable(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetPlayerCardList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HaveCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardCount(IntPtr L)
	{
		// GetCardCount is overloaded, so the stack size picks the overload: 2 slots (self and id)
		// call GetCardCount(id), and 3 slots add an int second argument.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
			System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetCardCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
			System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetCardCount(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Any other argument count, such as a dot call that omits self, reaches this Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: WaKengBaoJiAgm.CommonApi.GetCardCount");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GreaterThan(IntPtr L)
	{
		// Seven slots: self plus six arguments in the order uint, uint, int, List<int>, int,
		// List<int>, passed to GreaterThan unchanged.
		LuaScriptMgr.CheckArgsCount(L, 7);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCards(IntPtr L)
	{
		// Four slots: self, the UInt64 id, and two CardResult objects; the bool result is pushed
		// back.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardResult arg1 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardResult));
		WaKengBaoJiAgm.CardResult arg2 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengBaoJiAgm.CardResult));
		bool o = obj.ParseCards(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayCard(IntPtr L)
	{
		// Takes a CardResult and a CardSeq after the id and reports success as a bool.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardResult arg1 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardResult));
		WaKengBaoJiAgm.CardSeq arg2 = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengBaoJiAgm.CardSeq));
		bool o = obj.PlayCard(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBiggerList(IntPtr L)
	{
		// The returned List<CardResult> is pushed as a single object, so Lua gets the list itself
		// as one value.
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardSeq arg1 = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardSeq));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.FindBiggerList(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardDescribe(IntPtr L)
	{
		// GetCardDescribe is static, so there is no self slot: the int argument sits in slot 1,
		// and Lua calls it with a dot, for example CommonApi.GetCardDescribe(n).
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.String o = WaKengBaoJiAgm.CommonApi.GetCardDescribe(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOutCards(IntPtr L)
	{
		// Returns a single CardResult, unlike SelectPlayOnCards, which returns a list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardResult arg1 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardResult));
		WaKengBaoJiAgm.CardResult o = obj.SelectPlayOutCards(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOnCards(IntPtr L)
	{
		// Four slots: self, the id, a CardSeq and a List<CardResult>; the list that comes back is
		// pushed as one result.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardSeq arg1 = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardSeq));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.SelectPlayOnCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardResult arg1 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardResult));
		// The enum arrives as a .NET object, is unboxed to int and then cast to SortRule; Lua can
		// obtain such a value from the SortRule library's ASC, DESC or IntToEnum.
		WaKengBaoJiAgm.CommonApi.SortRule arg2 = (WaKengBaoJiAgm.CommonApi.SortRule)(int)LuaScriptMgr.GetNetObject(L, 4, typeof(WaKengBaoJiAgm.CommonApi.SortRule));
		System.Collections.Generic.List<int> o = obj.SortCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemovePlayers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		// RemovePlayers is the only method here that takes a List<UInt64> instead of a single
		// UInt64 id; it returns nothing to Lua.
		System.Collections.Generic.List<System.UInt64> arg0 = (System.Collections.Generic.List<System.UInt64>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.UInt64>));
		obj.RemovePlayers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSequential(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		// Same unbox-then-cast step as SortCards, applied to CardPatternEnum; no id is passed to
		// this method.
		WaKengBaoJiAgm.CardPatternEnum arg0 = (WaKengBaoJiAgm.CardPatternEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(WaKengBaoJiAgm.CardPatternEnum));
		bool o = obj.IsSequential(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardLogicValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.GetCardLogicValue(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressEnemy(IntPtr L)
	{
		// Five slots: self, id, CardSeq, List<CardResult> and a trailing int; SuppressAlly below
		// takes the same first four slots without the int.
		LuaScriptMgr.CheckArgsCount(L, 5);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardSeq arg1 = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardSeq));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.SuppressEnemy(arg0, arg1, arg2, arg3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressAlly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardSeq arg1 = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardSeq));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> arg2 = (System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<WaKengBaoJiAgm.CardResult>));
		System.Collections.Generic.List<WaKengBaoJiAgm.CardResult> o = obj.SuppressAlly(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStateOfParsedCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		// The bool result is pushed as Lua true or false.
		bool o = obj.GetStateOfParsedCards(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChooseBestOut(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		WaKengBaoJiAgm.CardResult arg1 = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardResult));
		// Like SelectPlayOutCards, this takes one CardResult and returns one CardResult.
		WaKengBaoJiAgm.CardResult o = obj.ChooseBestOut(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCardsByPlan(IntPtr L)
	{
		// ParseCardsByPlan needs only the id; it returns nothing, so the callback pushes no value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WaKengBaoJiAgm.CommonApi obj = (WaKengBaoJiAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CommonApi");
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 2);
		obj.ParseCardsByPlan(arg0);
		return 0;
	}
}
