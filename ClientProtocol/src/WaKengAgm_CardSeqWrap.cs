/*
 * Binds WaKengAgm.CardSeq for Lua with the same accessor pattern as the CardResult binding.
 * Register exposes ToCardString, New, GetClassType and the pattern and listCards fields, each
 * readable and assignable. New picks a constructor by argument count, getters and setters recover
 * the receiver from slot 1, and setters take the assigned value from stack slot 3.
 */
using System;
using LuaInterface;

public class WaKengAgm_CardSeqWrap
{
	static Type classType = typeof(WaKengAgm.CardSeq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateWaKengAgm_CardSeq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("listCards", get_listCards, set_listCards),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CardSeq", typeof(WaKengAgm.CardSeq), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWaKengAgm_CardSeq(IntPtr L)
	{
		// The constructor is chosen by count alone. With 0 arguments the parameterless constructor
		// runs, with 2 it calls CardSeq(pattern, cards), and 1 or 3 arguments report an error.
		// Argument types are left to GetNetObject's conversion.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengAgm.CardSeq obj = new WaKengAgm.CardSeq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Slots 1 and 2 hold the arguments because New is called as CardSeq.New(p, list) with
			// no receiver; the zero-argument case above confirms that no self is passed.
			WaKengAgm.CardPatternEnum arg0 = (WaKengAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(WaKengAgm.CardPatternEnum));
			System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			WaKengAgm.CardSeq obj = new WaKengAgm.CardSeq(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengAgm.CardSeq.New");
			return 0;
		}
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
		// Slot 1 holds the receiver. A null result leads to an error whose text tells a plain Lua
		// table apart from nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardSeq obj = (WaKengAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pattern");
			else
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
		}

		LuaScriptMgr.Push(L, obj.pattern);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardSeq obj = (WaKengAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name listCards");
			else
				LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.listCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pattern(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardSeq obj = (WaKengAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pattern");
			else
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
        }              
		
		// For s.pattern = v, the stack holds s, the key and v, so v is in slot 3. The setter
		// returns 0 because it pushes nothing.
		obj.pattern = (WaKengAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardPatternEnum));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listCards(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardSeq obj = (WaKengAgm.CardSeq)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name listCards");
			else
				LuaDLL.luaL_error(L, "attempt to index listCards on a nil value");
        }              
		
		// Replaces the listCards reference with the converted List<int>, so a list read earlier
		// through get_listCards is no longer the one s holds.
		obj.listCards = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToCardString(IntPtr L)
	{
		// The one argument is the receiver in s:ToCardString(). The resulting string is pushed as
		// one result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengAgm.CardSeq obj = (WaKengAgm.CardSeq)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CardSeq");
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
