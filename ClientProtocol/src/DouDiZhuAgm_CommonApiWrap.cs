/*
 * Exposes one C# card-logic type to Lua scripts. Register builds a table of Lua-callable functions
 * and two static delegate fields, then hands them to LuaScriptMgr.RegisterLib under the Lua name
 * DouDiZhuAgm.CommonApi. Every instance wrapper follows the same path: it checks the stack size,
 * takes the CommonApi instance from slot 1, converts the remaining slots to C# arguments in order,
 * calls the matching method and pushes at most one result back. The integer each callback returns
 * is the number of values it left on the Lua stack. Register must run on a Lua state before
 * scripts can call New or any of these functions.
 */
using System;
using LuaInterface;

public class DouDiZhuAgm_CommonApiWrap
{
	/// <summary>
	/// Type object returned to scripts by GetClassType; it is the same type passed to RegisterLib
	/// below.
	/// </summary>
	private static Type classType = typeof(DouDiZhuAgm.CommonApi);

	/// <summary>
	/// Installs the bindings into the given Lua state. Each LuaMethod pairs a Lua-visible name with
	/// one of the static callbacks below, so renaming a string here changes the name scripts must
	/// use while the C# method stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Names listed here become functions on the registered table. "New" maps to the
		// constructor wrapper and "GetClassType" to the type getter; every other entry calls the
		// CommonApi member of the same name.
		LuaMethod[] regs = new LuaMethod[]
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
			new LuaMethod("New", _CreateDouDiZhuAgm_CommonApi),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each LuaField pairs a getter with a setter, so reading or assigning PrintNormalLog or
		// PrintSpecialLog from Lua goes through the get_/set_ callbacks and touches static
		// delegates on CommonApi that all instances share.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PrintNormalLog", get_PrintNormalLog, set_PrintNormalLog),
			new LuaField("PrintSpecialLog", get_PrintSpecialLog, set_PrintSpecialLog),
		};

		LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CommonApi", typeof(DouDiZhuAgm.CommonApi), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Constructor binding: Lua calls New with no arguments and gets back a new CommonApi as one
	/// return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDouDiZhuAgm_CommonApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed, so any argument at all is rejected with a
		// Lua error that names the method.
		if (count == 0)
		{
			DouDiZhuAgm.CommonApi obj = new DouDiZhuAgm.CommonApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DouDiZhuAgm.CommonApi.New");
		}

		// luaL_error raises a Lua error rather than returning normally, so this return is only a
		// fallback for the error branch.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters push the current static delegate itself, so scripts see whatever value was last
	/// assigned through the matching setter, including a wrapped Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintNormalLog(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CommonApi.PrintNormalLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintSpecialLog(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CommonApi.PrintSpecialLog);
		return 1;
	}

	/// <summary>
	/// Setter for the static normal-log delegate. The assigned value is read from stack slot 3, and
	/// how it is converted depends on whether it is a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrintNormalLog(IntPtr L)
	{
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		// A value that is not a function goes to GetNetObject for conversion to PrintLogDelegate,
		// the same way other C# object arguments are read.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 DouDiZhuAgm.CommonApi.PrintNormalLog = (DouDiZhuAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			// A Lua function is wrapped in a C# lambda so that C# code can keep invoking it as an
			// ordinary PrintLogDelegate.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The lambda captures both func and the state pointer L from this setter call, so
			// every later log call pushes onto that same Lua state.
			DouDiZhuAgm.CommonApi.PrintNormalLog = (param0, param1) =>
			{
				// BeginPCall returns the stack top before the call. The two pushes and PCall with
				// an argument count of 2 rely on that saved position, and EndPCall takes the same
				// value to finish the call.
				int top = func.BeginPCall();
				// The first parameter is cast to Enum so that Push is resolved against its Enum
				// overload.
				LuaScriptMgr.Push(L, (Enum)param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	/// <summary>
	/// Applies the same conversion as set_PrintNormalLog to the special-log delegate; if the
	/// delegate signature changes, both setters must change together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrintSpecialLog(IntPtr L)
	{
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 DouDiZhuAgm.CommonApi.PrintSpecialLog = (DouDiZhuAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			DouDiZhuAgm.CommonApi.PrintSpecialLog = (param0, param1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, (Enum)param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	/// <summary>
	/// Pattern shared by the instance wrappers below: CheckArgsCount counts the instance, so 2 here
	/// means one real argument after the CommonApi object in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxTribute(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		// The UInt64 key arrives as a Lua number and passes through this cast before it reaches
		// CommonApi, as in every wrapper that takes a UInt64 key.
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> o = obj.GetMaxTribute(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> o = obj.GetMinCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// AddCards returns nothing, so nothing is pushed and the wrapper returns 0. The list in slot 3
	/// is fetched with GetNetObject as a List&lt;int&gt; and is not built from a Lua table here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		obj.AddCards(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		obj.RemoveCards(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWildCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsWildCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.List<System.Int32>> o = obj.GetPlayerCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardsOnTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> o = obj.GetCardsOnTable(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<System.Int32> o = obj.GetPlayerCardList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HaveCard(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The stack size alone decides which GetCardCount overload runs. For api:GetCardCount(id) the
	/// stack holds self and id, so count is 2 and the one-argument overload is used.
	/// api:GetCardCount(id, n) gives a count of 3 and passes n as an Int32 to the two-argument
	/// overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardCount(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
			UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetCardCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
			UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetCardCount(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count, including a call made without the instance, is reported as a Lua
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: DouDiZhuAgm.CommonApi.GetCardCount");
		}

		return 0;
	}

	/// <summary>
	/// Reads six arguments after self in fixed slot order: two UInt32 values, an Int32 and a
	/// List&lt;int&gt;, then another Int32 and List&lt;int&gt;. Reordering the Lua call changes
	/// which value lands in which parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GreaterThan(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 7);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 2);
		UInt32 arg1 = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 4);
		System.Collections.Generic.List<System.Int32> arg3 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<System.Int32>));
		Int32 arg4 = (Int32)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<System.Int32> arg5 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<System.Int32>));
		bool o = obj.GreaterThan(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Both CardResult arguments are fetched as C# objects from slots 3 and 4; only the bool from
	/// ParseCards is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardResult arg1 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardResult));
		DouDiZhuAgm.CardResult arg2 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 4, typeof(DouDiZhuAgm.CardResult));
		bool o = obj.ParseCards(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a CardResult in slot 3 and a CardSeq in slot 4; the Lua call must supply these two
	/// object arguments in this order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardResult arg1 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardResult));
		DouDiZhuAgm.CardSeq arg2 = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 4, typeof(DouDiZhuAgm.CardSeq));
		bool o = obj.PlayCard(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBiggerList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardSeq arg1 = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardSeq));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.FindBiggerList(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// This is a static member, so there is no instance in slot 1. The single argument is the card
	/// number, the call goes to CommonApi.GetCardDescribe on the type, and a string comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardDescribe(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 1);
		string o = DouDiZhuAgm.CommonApi.GetCardDescribe(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOutCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardResult arg1 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardResult));
		DouDiZhuAgm.CardResult o = obj.SelectPlayOutCards(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Reads a CardSeq and a List&lt;CardResult&gt; after the key. SuppressEnemy and SuppressAlly
	/// below read their arguments in the same order, and SuppressEnemy adds one Int32 in slot 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOnCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardSeq arg1 = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardSeq));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> arg2 = (System.Collections.Generic.List<DouDiZhuAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<DouDiZhuAgm.CardResult>));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.SelectPlayOnCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// The SortRule in slot 4 is fetched with GetNetObject, so Lua can pass a value obtained from
	/// the SortRule bindings (ASC, DESC or IntToEnum).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardResult arg1 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardResult));
		DouDiZhuAgm.CommonApi.SortRule arg2 = (DouDiZhuAgm.CommonApi.SortRule)LuaScriptMgr.GetNetObject(L, 4, typeof(DouDiZhuAgm.CommonApi.SortRule));
		System.Collections.Generic.List<System.Int32> o = obj.SortCards(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// This is the only wrapper that takes a list of UInt64 rather than a single key, and it pushes
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemovePlayers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		System.Collections.Generic.List<UInt64> arg0 = (System.Collections.Generic.List<UInt64>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UInt64>));
		obj.RemovePlayers(arg0);
		return 0;
	}

	/// <summary>
	/// The pattern enum in slot 2 is read with GetNetObject like other C# objects, unlike the
	/// numeric keys elsewhere, which go through GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSequential(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		DouDiZhuAgm.CardPatternEnum arg0 = (DouDiZhuAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(DouDiZhuAgm.CardPatternEnum));
		bool o = obj.IsSequential(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardLogicValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
		Int32 o = obj.GetCardLogicValue(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressEnemy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardSeq arg1 = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardSeq));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> arg2 = (System.Collections.Generic.List<DouDiZhuAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<DouDiZhuAgm.CardResult>));
		Int32 arg3 = (Int32)LuaScriptMgr.GetNumber(L, 5);
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.SuppressEnemy(arg0, arg1, arg2, arg3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressAlly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardSeq arg1 = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardSeq));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> arg2 = (System.Collections.Generic.List<DouDiZhuAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<DouDiZhuAgm.CardResult>));
		System.Collections.Generic.List<DouDiZhuAgm.CardResult> o = obj.SuppressAlly(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStateOfParsedCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetStateOfParsedCards(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Has the same shape as SelectPlayOutCards: a key plus one CardResult in, and one CardResult
	/// pushed as an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChooseBestOut(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		DouDiZhuAgm.CardResult arg1 = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardResult));
		DouDiZhuAgm.CardResult o = obj.ChooseBestOut(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Like AddCards, this runs only for its effect on the instance and leaves no value for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCardsByPlan(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DouDiZhuAgm.CommonApi obj = (DouDiZhuAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		obj.ParseCardsByPlan(arg0);
		return 0;
	}
}
