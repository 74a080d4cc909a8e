/*
 * Binds WaKengAgm.CardResult for Lua. Register publishes Clone, ToCardString, a zero-argument New
 * and GetClassType, and exposes four fields through getter and setter callbacks. Each accessor
 * first recovers the C# object from Lua argument 1, reports a table or nil receiver as a Lua
 * error, and then reads or writes one field. Setters take the new value from stack slot 3, and
 * methods are called with colon syntax, so the receiver counts toward CheckArgsCount.
 */
using System;
using LuaInterface;

public class WaKengAgm_CardResultWrap
{
	/// <summary>
	/// GetClassType pushes this value so Lua code can obtain the System.Type of CardResult.
	/// </summary>
	static Type classType = typeof(WaKengAgm.CardResult);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clone", Clone),
			new LuaMethod("ToCardString", ToCardString),
			new LuaMethod("New", _CreateWaKengAgm_CardResult),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a non-null setter, so Lua can both read and assign all
		// four fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pattern", get_pattern, set_pattern),
			new LuaField("normalCards", get_normalCards, set_normalCards),
			new LuaField("wildCards", get_wildCards, set_wildCards),
			new LuaField("replaceCards", get_replaceCards, set_replaceCards),
		};

		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CardResult", typeof(WaKengAgm.CardResult), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWaKengAgm_CardResult(IntPtr L)
	{
		// lua_gettop gives the argument count. Only New() with no arguments is accepted; New(x)
		// with any argument reaches the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WaKengAgm.CardResult obj = new WaKengAgm.CardResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaKengAgm.CardResult.New");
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
		// GetLuaObject maps slot 1 back to its C# object. When that yields null, the error text
		// depends on the Lua type of slot 1: a table means the name was looked up on a plain
		// table, and anything else is reported as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pattern");
			else
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
		}

		// pattern is an enum, so it goes through Push, while the three card lists below go through
		// PushObject as reference objects.
		LuaScriptMgr.Push(L, obj.pattern);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name normalCards");
			else
				LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.normalCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wildCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name wildCards");
			else
				LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.wildCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_replaceCards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name replaceCards");
			else
				LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.replaceCards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pattern(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pattern");
			else
				LuaDLL.luaL_error(L, "attempt to index pattern on a nil value");
        }              
		
		// In an assignment such as r.pattern = v, the stack holds the object, the field name and
		// v, so v sits in slot 3. GetNetObject converts it to CardPatternEnum, and returning 0
		// pushes no results.
		obj.pattern = (WaKengAgm.CardPatternEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(WaKengAgm.CardPatternEnum));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalCards(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name normalCards");
			else
				LuaDLL.luaL_error(L, "attempt to index normalCards on a nil value");
        }              
		
		// The assigned value must convert to List<int>. The field's reference is replaced by that
		// list; nothing is added to the list it held before.
		obj.normalCards = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wildCards(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name wildCards");
			else
				LuaDLL.luaL_error(L, "attempt to index wildCards on a nil value");
        }              
		
		obj.wildCards = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_replaceCards(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name replaceCards");
			else
				LuaDLL.luaL_error(L, "attempt to index replaceCards on a nil value");
        }              
		
		obj.replaceCards = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));		    
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		// One argument matches the call form r:Clone(), where the receiver is the only argument.
		// The cloned object is then pushed as a new Lua value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CardResult");
		WaKengAgm.CardResult o = obj.Clone();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToCardString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		WaKengAgm.CardResult obj = (WaKengAgm.CardResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "WaKengAgm.CardResult");
		// The string from ToCardString is pushed as a single Lua string result.
		string o = obj.ToCardString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
