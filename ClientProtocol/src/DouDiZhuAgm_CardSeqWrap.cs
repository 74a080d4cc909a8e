/*
 * Exposes DouDiZhuAgm.CardSeq to Lua under that name, with System.Object as its base type. The
 * type has a pattern field, a listCards field, a ToCardString method and two constructor forms.
 * Callbacks read their inputs from the Lua stack and return the count of values pushed. Field
 * accessors take the object from slot 1 and raise a Lua error when it is null; setters take the
 * new value from slot 3.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DouDiZhuAgm_CardSeqWrap
{
	/// <summary>
	/// Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(DouDiZhuAgm.CardSeq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateDouDiZhuAgm_CardSeq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("listCards", get_listCards, set_listCards),
		};

		LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CardSeq", typeof(DouDiZhuAgm.CardSeq), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDouDiZhuAgm_CardSeq(IntPtr L)
	{
		// New accepts either no arguments or exactly two. A call with one or three arguments
		// reaches luaL_error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DouDiZhuAgm.CardSeq obj = new DouDiZhuAgm.CardSeq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// In the two-argument form, slot 1 must convert to CardPatternEnum and slot 2 to
			// List<int>. For example, New(p, cards) runs new CardSeq(p, cards) and pushes the
			// result.
			DouDiZhuAgm.CardPatternEnum arg0 = (DouDiZhuAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(DouDiZhuAgm.CardPatternEnum));
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
			DouDiZhuAgm.CardSeq obj = new DouDiZhuAgm.CardSeq(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DouDiZhuAgm.CardSeq.New");
		}

		// Only the error path gets here, so no value is pushed.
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
		DouDiZhuAgm.CardSeq target = (DouDiZhuAgm.CardSeq)obj;

		// If slot 1 is a table that is not a CardSeq, the error says the member is unknown; for
		// nil or other non-table values, it says the value cannot be indexed.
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

		// The pattern enum is pushed through Push, while listCards below is pushed through
		// PushObject.
		LuaScriptMgr.Push(L, target.pattern);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardSeq target = (DouDiZhuAgm.CardSeq)obj;

		if (target == null)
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

		// The List<int> is pushed as a single wrapped object.
		LuaScriptMgr.PushObject(L, target.listCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pattern(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardSeq target = (DouDiZhuAgm.CardSeq)obj;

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

		// The new value comes from slot 3 and is converted to CardPatternEnum; slot 2 is not read.
		target.pattern = (DouDiZhuAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(DouDiZhuAgm.CardPatternEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listCards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DouDiZhuAgm.CardSeq target = (DouDiZhuAgm.CardSeq)obj;

		if (target == null)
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

		// Replaces the listCards reference with the List<int> taken from slot 3.
		target.listCards = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToCardString(IntPtr L)
	{
		// Only the receiver is allowed on the stack, so the call is seq:ToCardString().
		LuaScriptMgr.CheckArgsCount(L, 1);
		DouDiZhuAgm.CardSeq obj = (DouDiZhuAgm.CardSeq)LuaScriptMgr.GetNetObjectSelf(L, 1, "DouDiZhuAgm.CardSeq");
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
