/*
 * Binds GuanDanAgm.CardSeq to Lua under "GuanDanAgm.CardSeq", with System.Object as its base type.
 * It registers read/write accessors for pattern and listCards plus the methods ToCardString, New
 * and GetClassType. The accessors resolve the object in slot 1 and raise a Lua error when it is
 * missing, while ToCardString checks its argument count first.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CardSeqWrap
{
	private static Type classType = typeof(GuanDanAgm.CardSeq);

	public static void Register(IntPtr L)
	{
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("listCards", get_listCards, set_listCards),
		};

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateGuanDanAgm_CardSeq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CardSeq", typeof(GuanDanAgm.CardSeq), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuanDanAgm_CardSeq(IntPtr L)
	{
		// New chooses a constructor purely by argument count. With 0 it builds an empty CardSeq,
		// with 2 it calls the two-argument constructor, and any other count, such as 1 or 3,
		// reports an invalid-arguments error. The types of the arguments play no part in that
		// choice.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuanDanAgm.CardSeq obj = new GuanDanAgm.CardSeq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// For New(pattern, cards), slot 1 is converted to CardPatternEnum and slot 2 to
			// List<int>. Lua callers must keep that order, or each conversion gets the wrong kind
			// of value.
			GuanDanAgm.CardPatternEnum arg0 = (GuanDanAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(GuanDanAgm.CardPatternEnum));
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
			GuanDanAgm.CardSeq obj = new GuanDanAgm.CardSeq(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GuanDanAgm.CardSeq.New");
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
		GuanDanAgm.CardSeq obj = (GuanDanAgm.CardSeq)o;

		// The same guard runs in every accessor here: a table in slot 1 yields "unknown member
		// name", and any other value yields "attempt to index ... on a nil value".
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
	private static int get_listCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardSeq obj = (GuanDanAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.listCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pattern(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardSeq obj = (GuanDanAgm.CardSeq)o;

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

		// The assigned value comes from slot 3, since slot 1 holds the object.
		obj.pattern = (GuanDanAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(GuanDanAgm.CardPatternEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuanDanAgm.CardSeq obj = (GuanDanAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listCards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
			}
		}

		// Replaces the listCards reference as a whole with the converted slot-3 value.
		obj.listCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToCardString(IntPtr L)
	{
		// Only the receiver is accepted, so Lua calls seq:ToCardString(); the resulting string is
		// the single value returned.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GuanDanAgm.CardSeq obj = (GuanDanAgm.CardSeq)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuanDanAgm.CardSeq");
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
