/// <summary>
/// Binds CardSeq to Lua as WaKengBaoJiAgm.CardSeq, exposing pattern and listCards as read-write
/// fields and ToCardString, New and GetClassType as methods. New chooses a constructor by argument
/// count. The field accessors find the target object in stack slot 1 and raise a Lua error when
/// there is none. ToCardString checks for exactly one argument and then fetches self through
/// GetNetObjectSelf.
/// </summary>
public class WaKengBaoJiAgm_CardSeqWrap
{
	public WaKengBaoJiAgm_CardSeqWrap()
	{
	}

	private static System.Type classType = typeof(WaKengBaoJiAgm.CardSeq);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateWaKengBaoJiAgm_CardSeq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("listCards", get_listCards, set_listCards),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CardSeq", typeof(WaKengBaoJiAgm.CardSeq), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWaKengBaoJiAgm_CardSeq(System.IntPtr L)
	{
		// The argument count picks the constructor: New() uses the parameterless one, and
		// New(pattern, list) uses the two-argument one. Any other count, such as 1 or 3, falls
		// through to the Lua error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengBaoJiAgm.CardSeq obj = new WaKengBaoJiAgm.CardSeq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Slot 1 is read as the pattern and slot 2 as the card list, in the order the CardSeq
			// constructor takes them.
			WaKengBaoJiAgm.CardPatternEnum arg0 = (WaKengBaoJiAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(WaKengBaoJiAgm.CardPatternEnum));
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
			WaKengBaoJiAgm.CardSeq obj = new WaKengBaoJiAgm.CardSeq(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: WaKengBaoJiAgm.CardSeq.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pattern(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardSeq obj = (WaKengBaoJiAgm.CardSeq)o;

		if (obj == null)
		{
			// A Lua table in slot 1 reports an unknown member, while nil or another non-table
			// value reports indexing a nil value. luaL_error does not return, so the field access
			// below only sees a non-null obj.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pattern");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pattern);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_listCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardSeq obj = (WaKengBaoJiAgm.CardSeq)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name listCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.listCards);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pattern(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardSeq obj = (WaKengBaoJiAgm.CardSeq)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pattern");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
			}
		}

		// The assigned value is read from slot 3, skipping slot 2, and returning 0 gives the
		// assignment no Lua result. set_listCards follows the same layout.
		obj.pattern = (WaKengBaoJiAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardPatternEnum));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_listCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardSeq obj = (WaKengBaoJiAgm.CardSeq)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name listCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
			}
		}

		obj.listCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToCardString(System.IntPtr L)
	{
		// Exactly one argument is expected before self is fetched by name: the CardSeq itself, as
		// supplied by a colon call such as s:ToCardString().
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengBaoJiAgm.CardSeq obj = (WaKengBaoJiAgm.CardSeq)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CardSeq");
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
