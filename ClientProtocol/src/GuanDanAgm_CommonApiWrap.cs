/*
 * Exposes a GuanDanAgm.CommonApi instance and its two static logging delegates to Lua scripts
 * through LuaScriptMgr. Register builds a table of name-to-callback pairs plus a getter/setter
 * pair per delegate field, then installs them under the Lua name GuanDanAgm.CommonApi. Each
 * instance callback follows the same path: check the Lua stack size, take the instance from slot 1
 * (so scripts call with colon syntax), convert each later slot to the parameter type, call the C#
 * method, push any result and return how many values were pushed. Numeric arguments are read as
 * Lua numbers and cast, while lists, CardResult, CardSeq and enum values travel as wrapped C#
 * objects.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CommonApiWrap
{
	public GuanDanAgm_CommonApiWrap()
	{
	}

	/// <summary>
	/// Held in a static field so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(GuanDanAgm.CommonApi);

	public static void Register(IntPtr L)
	{
		// Each entry binds the Lua-visible name on the left to the static callback on the right,
		// so renaming an entry here changes the name scripts must call; New routes to the
		// constructor wrapper and GetClassType returns classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetMaxTribute", GetMaxTribute),
			new LuaMethod("GetMinCards", GetMinCards),
			new LuaMethod("AddCards", AddCards),
			new LuaMethod("RemoveCards", RemoveCards),
			new LuaMethod("IsWildCard", IsWildCard),
			new LuaMethod("GetPlayerCards", GetPlayerCards),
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
			new LuaMethod("New", _CreateGuanDanAgm_CommonApi),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The static delegate fields are exposed as properties: reading PrintNormalLog from Lua
		// runs the getter, and assigning it runs the setter, which accepts either a Lua function
		// or a C# delegate.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PrintNormalLog", get_PrintNormalLog, set_PrintNormalLog),
			new LuaField("PrintSpecialLog", get_PrintSpecialLog, set_PrintSpecialLog),
		};

		// Installs regs and fields under the dotted name GuanDanAgm.CommonApi, with typeof(object)
		// passed as the parent type.
		LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CommonApi", typeof(GuanDanAgm.CommonApi), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuanDanAgm_CommonApi(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments, so only an empty stack constructs an instance; a call such as
		// CommonApi.New(5) falls through to the error below.
		if (count == 0)
		{
			GuanDanAgm.CommonApi obj = new GuanDanAgm.CommonApi();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error carrying this message, so a bad call fails in the script
		// instead of returning nil.
		LuaDLL.luaL_error(L, "invalid arguments to method: GuanDanAgm.CommonApi.New");
		return 0;
	}

	/// <summary>
	/// Get the Type instance for method binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintNormalLog(IntPtr L)
	{
		// Reads no stack slots, because the field is static and needs no instance.
		LuaScriptMgr.Push(L, GuanDanAgm.CommonApi.PrintNormalLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrintSpecialLog(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CommonApi.PrintSpecialLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrintNormalLog(IntPtr L)
	{
		// The value being assigned is read from stack slot 3, and its Lua type decides how it
		// becomes a PrintLogDelegate.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// Anything other than a Lua function is converted as a C# object of the delegate type,
			// so a delegate taken from the getter can be assigned back.
			GuanDanAgm.CommonApi.PrintNormalLog = (GuanDanAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Wraps the Lua function in a C# delegate that keeps the L given to this setter; every
			// log call pushes the LogLevel and then the message, so the Lua handler receives
			// (level, text) in that order.
			GuanDanAgm.CommonApi.PrintNormalLog = (GuanDanAgm.CommonApi.LogLevel param0, String param1) =>
			{
				// BeginPCall returns the stack top that EndPCall restores afterwards, which keeps
				// the stack balanced across repeated log calls.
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
		// Same conversion as set_PrintNormalLog, applied to the PrintSpecialLog field.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			GuanDanAgm.CommonApi.PrintSpecialLog = (GuanDanAgm.CommonApi.PrintLogDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CommonApi.PrintLogDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			GuanDanAgm.CommonApi.PrintSpecialLog = (GuanDanAgm.CommonApi.LogLevel param0, String param1) =>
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
		// Two slots: the instance and one number; CheckArgsCount rejects any other count before
		// anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		// The Lua number is a double cast to UInt64, so fractions are dropped (12.9 becomes 12),
		// and integers above 2^53 cannot be passed exactly.
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMaxTribute(arg0);
		// PushObject hands Lua the List<int> as a wrapped C# object rather than a converted table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetMinCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		// The list is taken from slot 3 as a C# List<int> object.
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.AddCards(arg0,arg1);
		// AddCards returns void, so nothing is pushed and the Lua call yields no result.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.RemoveCards(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWildCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		// The card value is cast from double to int, truncating toward zero, so 5.0 and 5.7 both
		// arrive as 5.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsWildCard(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<int>> o = obj.GetPlayerCards(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerCardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> o = obj.GetPlayerCardList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HaveCard(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardCount(IntPtr L)
	{
		// GetCardCount has two overloads chosen by stack size: api:GetCardCount(key) gives 2 slots
		// and takes the first branch, api:GetCardCount(key, 3) gives 3 slots and takes the second.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
			UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetCardCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
			UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetCardCount(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		
		// Any other count, such as 1 (no key) or 4, raises a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: GuanDanAgm.CommonApi.GetCardCount");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GreaterThan(IntPtr L)
	{
		// Seven slots: the instance plus the six parameters in order, two UInt32, an int, a
		// List<int>, an int and a List<int>.
		LuaScriptMgr.CheckArgsCount(L, 7);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 2);
		UInt32 arg1 = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		System.Collections.Generic.List<int> arg3 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<int>));
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.Generic.List<int> arg5 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<int>));
		bool o = obj.GreaterThan(arg0,arg1,arg2,arg3,arg4,arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardResult arg1 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardResult));
		GuanDanAgm.CardResult arg2 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 4, typeof(GuanDanAgm.CardResult));
		// Only the bool result is pushed back to Lua.
		bool o = obj.ParseCards(arg0,arg1,arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardResult arg1 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardResult));
		GuanDanAgm.CardSeq arg2 = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 4, typeof(GuanDanAgm.CardSeq));
		bool o = obj.PlayCard(arg0,arg1,arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBiggerList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardSeq arg1 = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardSeq));
		// The result is a List<CardResult>, the same type SelectPlayOnCards, SuppressEnemy and
		// SuppressAlly take in their fourth slot.
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.FindBiggerList(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardDescribe(IntPtr L)
	{
		// GetCardDescribe is static, so there is no instance slot: the card number is slot 1 and
		// scripts call it with dot syntax, CommonApi.GetCardDescribe(n).
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = GuanDanAgm.CommonApi.GetCardDescribe(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOutCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardResult arg1 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardResult));
		GuanDanAgm.CardResult o = obj.SelectPlayOutCards(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectPlayOnCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardSeq arg1 = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardSeq));
		// The fourth slot is read as a C# List<CardResult>, such as one returned by
		// FindBiggerList.
		System.Collections.Generic.List<GuanDanAgm.CardResult> arg2 = (System.Collections.Generic.List<GuanDanAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<GuanDanAgm.CardResult>));
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.SelectPlayOnCards(arg0,arg1,arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardResult arg1 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardResult));
		// SortRule is read as a wrapped enum object, for example
		// GuanDanAgm.CommonApi.SortRule.DESC or the result of SortRule.IntToEnum from the enum
		// wrapper.
		GuanDanAgm.CommonApi.SortRule arg2 = (GuanDanAgm.CommonApi.SortRule)LuaScriptMgr.GetNetObject(L, 4, typeof(GuanDanAgm.CommonApi.SortRule));
		System.Collections.Generic.List<int> o = obj.SortCards(arg0,arg1,arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemovePlayers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		// Unlike the per-key methods, this takes a whole C# List<UInt64> in slot 2 and pushes
		// nothing.
		System.Collections.Generic.List<UInt64> arg0 = (System.Collections.Generic.List<UInt64>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UInt64>));
		obj.RemovePlayers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSequential(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		// CardPatternEnum arrives as a wrapped enum object through GetNetObject, unlike the int
		// arguments elsewhere, which are read with GetNumber.
		GuanDanAgm.CardPatternEnum arg0 = (GuanDanAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(GuanDanAgm.CardPatternEnum));
		bool o = obj.IsSequential(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardLogicValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.GetCardLogicValue(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressEnemy(IntPtr L)
	{
		// Five slots: instance, key, CardSeq, List<CardResult> and a trailing int, which
		// SuppressAlly, otherwise the same shape, lacks.
		LuaScriptMgr.CheckArgsCount(L, 5);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardSeq arg1 = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardSeq));
		System.Collections.Generic.List<GuanDanAgm.CardResult> arg2 = (System.Collections.Generic.List<GuanDanAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<GuanDanAgm.CardResult>));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.SuppressEnemy(arg0,arg1,arg2,arg3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressAlly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardSeq arg1 = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardSeq));
		System.Collections.Generic.List<GuanDanAgm.CardResult> arg2 = (System.Collections.Generic.List<GuanDanAgm.CardResult>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<GuanDanAgm.CardResult>));
		System.Collections.Generic.List<GuanDanAgm.CardResult> o = obj.SuppressAlly(arg0,arg1,arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStateOfParsedCards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetStateOfParsedCards(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChooseBestOut(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		GuanDanAgm.CardResult arg1 = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardResult));
		GuanDanAgm.CardResult o = obj.ChooseBestOut(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseCardsByPlan(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuanDanAgm.CommonApi obj = (GuanDanAgm.CommonApi)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CommonApi");
		UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		// Void call: zero results are pushed.
		obj.ParseCardsByPlan(arg0);
		return 0;
	}
}
