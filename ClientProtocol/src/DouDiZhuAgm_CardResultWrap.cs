/*
 * Exposes DouDiZhuAgm.CardResult to Lua. Register pairs each callback with a Lua name, pairs each
 * of the four fields with a getter and setter, and passes both tables to LuaScriptMgr.RegisterLib
 * with System.Object as the base type. Each callback reads its inputs off the Lua stack at L and
 * returns the number of values it pushed back. The field accessors share one guard: they fetch the
 * object from stack slot 1 and raise a Lua error when it is null, before touching any field.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DouDiZhuAgm_CardResultWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua gets the CardResult type without a lookup per
	/// call.
	/// </summary>
	static Type classType = typeof(DouDiZhuAgm.CardResult);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clone", Clone),
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateDouDiZhuAgm_CardResult),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("normalCards", get_normalCards, set_normalCards),
			new LuaField("wildCards", get_wildCards, set_wildCards),
			new LuaField("replaceCards", get_replaceCards, set_replaceCards),
		};

		// System.Object as the base type means no other wrapped class's members are registered as
		// parents of CardResult.
		LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CardResult", typeof(DouDiZhuAgm.CardResult), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDouDiZhuAgm_CardResult(IntPtr L)
	{
		// The stack depth is the argument count, and only the zero-argument form is accepted:
		// New() pushes a fresh CardResult, while New(x) with any argument falls to the error
		// branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DouDiZhuAgm.CardResult obj = new DouDiZhuAgm.CardResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DouDiZhuAgm.CardResult.New");
		}

		// Reached only on the path through the luaL_error call; zero means nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pattern(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		// A null target gets one of two messages. If slot 1 is a Lua table, the message says the
		// member is unknown. Any other value, such as nil or a number, gets the "attempt to index"
		// message.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pattern");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
			}
		}

		// The enum field goes out through Push, while the three List<int> fields below go out
		// through PushObject.
		LuaScriptMgr.Push(L, target.pattern);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
			}
		}

		// The list is handed over with PushObject as one Lua value; Lua code indexes it through
		// the List<int> wrapper, not as a plain table.
		LuaScriptMgr.PushObject(L, target.normalCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wildCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		// Same null guard as get_pattern, with the messages naming wildCards.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wildCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, target.wildCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_replaceCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		// Same null guard as get_pattern, with the messages naming replaceCards.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name replaceCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, target.replaceCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pattern(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		// Setters use the same guard as getters, so assigning to a nil target raises a Lua error,
		// just as reading from one does.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pattern");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
			}
		}

		// The object sits in slot 1 and the new value in slot 3; slot 2 is not read. GetNetObject
		// converts the slot-3 value to CardPatternEnum, then the cast unboxes it.
		target.pattern = (DouDiZhuAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardPatternEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
			}
		}

		// The whole list reference is replaced with the List<int> taken from slot 3, rather than
		// being filled element by element.
		target.normalCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wildCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wildCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
			}
		}

		// Assigns wildCards the same way set_normalCards assigns its field, from slot 3.
		target.wildCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_replaceCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardResult target = (DouDiZhuAgm.CardResult)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name replaceCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
			}
		}

		// Assigns replaceCards from slot 3, like the other list setters.
		target.replaceCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		// The count of 1 covers only the receiver, so the call must be made as obj:Clone() with no
		// extra arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		DouDiZhuAgm.CardResult obj = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CardResult");
		// Whatever CardResult.Clone returns is pushed as the single result.
		DouDiZhuAgm.CardResult o = obj.Clone();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToCardString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DouDiZhuAgm.CardResult obj = (DouDiZhuAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CardResult");
		// The string from CardResult.ToCardString goes back to Lua as one string value.
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
