/*
 * Binds GuanDanAgm.CardResult to Lua, with System.Object given as its base type. The four fields,
 * pattern and three int lists, get getter/setter pairs, and Clone, ToCardString, a no-argument New
 * and GetClassType are registered as methods. All accessors share one guard: the object in stack
 * slot 1 is resolved, and when that gives null a Lua error is raised. The error text depends on
 * whether slot 1 held a plain table. The methods rely instead on CheckArgsCount and
 * GetNetObjectSelf.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CardResultWrap
{
	/// <summary>
	/// Pushed unchanged by every GetClassType call.
	/// </summary>
	private static Type classType = typeof(GuanDanAgm.CardResult);

	public static void Register(IntPtr L)
	{
		// Every field has both a getter and a setter, so Lua can assign as well as read all four
		// members.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("normalCards", get_normalCards, set_normalCards),
			new LuaField("wildCards", get_wildCards, set_wildCards),
			new LuaField("replaceCards", get_replaceCards, set_replaceCards),
		};

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clone", Clone),
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateGuanDanAgm_CardResult),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CardResult", typeof(GuanDanAgm.CardResult), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuanDanAgm_CardResult(IntPtr L)
	{
		// lua_gettop counts the arguments, and only the parameterless constructor is bound.
		// CardResult.New() succeeds, while CardResult.New(x) reports an invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuanDanAgm.CardResult obj = new GuanDanAgm.CardResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GuanDanAgm.CardResult.New");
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
	private static int get_pattern(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		// When GetLuaObject gives null, the message separates two cases. A Lua table in slot 1 is
		// reported as an unknown member, and nil or any other value gets the "attempt to index"
		// message.
		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.pattern);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		// The three List<int> fields all go out through PushObject, while pattern, an enum, goes
		// through Push.
		LuaScriptMgr.PushObject(L, obj.normalCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wildCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		LuaScriptMgr.PushObject(L, obj.wildCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_replaceCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		LuaScriptMgr.PushObject(L, obj.replaceCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pattern(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		// In a setter, slot 1 is the object and slot 3 the value being assigned. GetNetObject
		// converts that value to CardPatternEnum, and the result is cast and stored with no
		// further check.
		obj.pattern = (GuanDanAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardPatternEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		// Replaces the whole normalCards reference with the converted slot-3 value; wildCards and
		// replaceCards are set the same way below.
		obj.normalCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wildCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		obj.wildCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_replaceCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)o;

		if (obj == null)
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

		obj.replaceCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clone(IntPtr L)
	{
		// Only the receiver is allowed, so Lua must call result:Clone(). A call such as
		// result.Clone() passes no self and fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CardResult");
		// The CardResult returned by Clone is pushed with PushObject, the same way the
		// constructor's result is.
		GuanDanAgm.CardResult o = obj.Clone();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToCardString(IntPtr L)
	{
		// Like Clone, this takes only the receiver; the string from ToCardString is pushed with
		// Push as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GuanDanAgm.CardResult obj = (GuanDanAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CardResult");
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
