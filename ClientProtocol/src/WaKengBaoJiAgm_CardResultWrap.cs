/// <summary>
/// Makes CardResult objects usable from Lua as WaKengBaoJiAgm.CardResult. Register builds a method
/// table and a field table that pairs each of four fields with a getter and a setter, then
/// registers both with object given as the base type. Getters and setters read the target object
/// from Lua stack slot 1 and raise a Lua error when none is found. The instance methods check the
/// argument count first and then fetch self through GetNetObjectSelf.
/// </summary>
public class WaKengBaoJiAgm_CardResultWrap
{
	public WaKengBaoJiAgm_CardResultWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so each call pushes the same Type object.
	/// </summary>
	private static System.Type classType = typeof(WaKengBaoJiAgm.CardResult);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clone", Clone),
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateWaKengBaoJiAgm_CardResult),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("normalCards", get_normalCards, set_normalCards),
			new LuaField("wildCards", get_wildCards, set_wildCards),
			new LuaField("replaceCards", get_replaceCards, set_replaceCards),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CardResult", typeof(WaKengBaoJiAgm.CardResult), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWaKengBaoJiAgm_CardResult(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments. Only a call with none, New(), builds an
		// object; any other count, such as New(x), ends in the Lua error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengBaoJiAgm.CardResult obj = new WaKengBaoJiAgm.CardResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return normally, so the return 0 after it is
		// not reached in practice.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: WaKengBaoJiAgm.CardResult.New");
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
		// Slot 1 holds the object being indexed. A non-null value of another type makes the cast
		// below throw InvalidCastException before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			// When no CardResult came back, the Lua type of slot 1 picks the message. A plain Lua
			// table gets the unknown-member error, while nil or any other type gets the nil-index
			// error.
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

		// Reached only with a non-null obj, since luaL_error above does not return. The same guard
		// precedes the field access in every getter and setter of this class.
		LuaScriptMgr.Push(L, obj.pattern);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_normalCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name normalCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
			}
		}

		// The list goes to Lua through PushObject rather than Push, as with wildCards and
		// replaceCards below.
		LuaScriptMgr.PushObject(L, obj.normalCards);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_wildCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wildCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.wildCards);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_replaceCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name replaceCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.replaceCards);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pattern(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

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

		// The new value is read from slot 3, and slot 2 is left unread. GetNetObject is asked for
		// a CardPatternEnum and its result is unboxed. Returning 0 means the assignment yields no
		// Lua result.
		obj.pattern = (WaKengBaoJiAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengBaoJiAgm.CardPatternEnum));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_normalCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name normalCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
			}
		}

		// Whatever GetNetObject returns for slot 3 becomes the field's value. A later
		// get_normalCards therefore hands Lua this same list reference.
		obj.normalCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_wildCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wildCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
			}
		}

		obj.wildCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_replaceCards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name replaceCards");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
			}
		}

		obj.replaceCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clone(System.IntPtr L)
	{
		// The argument count is validated before self is fetched. With colon syntax, r:Clone()
		// supplies self as that one argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CardResult");
		// The result of CardResult.Clone is pushed as the single return value. What the copy
		// shares with the original is decided by Clone itself.
		WaKengBaoJiAgm.CardResult o = obj.Clone();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToCardString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengBaoJiAgm.CardResult obj = (WaKengBaoJiAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengBaoJiAgm.CardResult");
		// Self is handled the same way as in Clone, and the string from CardResult.ToCardString is
		// the one result.
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
