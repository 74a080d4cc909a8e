/*
 * Exposes the PopupMessage component to Lua scripts. Register builds one table of callable methods
 * and one table of getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the name
 * "PopupMessage", with MonoBehaviour as the base type. Each callback reads its arguments from the
 * Lua stack by index and acts on the C# object. It then returns how many values it pushed back to
 * Lua. The per-object accessors first resolve the component at stack slot 1. The static instance
 * is read and written directly, without that lookup.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PopupMessageWrap
{
	public PopupMessageWrap()
	{
	}

    /// <summary>
    /// Cached once and pushed to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(PopupMessage);

    public static void Register(IntPtr L)
    {
        // Names in this array become the Lua-visible method names; "__eq" is the metamethod Lua
        // calls for the == operator.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("AddMsg", AddMsg),
            new LuaMethod("Add", Add),
			new LuaMethod("New", _CreatePopupMessage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]
        {
			new LuaField("instance", get_instance, set_instance),
			new LuaField("m_color", get_m_color, set_m_color),
			new LuaField("m_time", get_m_time, set_m_time),
			new LuaField("m_PopupBG", get_m_PopupBG, set_m_PopupBG),
        };

        // The final argument registers MonoBehaviour as the base type of this library.
        LuaScriptMgr.RegisterLib(L, "PopupMessage", typeof(PopupMessage), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePopupMessage(IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally, so the return below is never
        // reached in practice.
        LuaDLL.luaL_error(L, "PopupMessage class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopupMessage.instance);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		// GetLuaObject gives null when slot 1 is not a PopupMessage. A table there means the
		// script used an unknown member name; anything else is treated as indexing nil. Because
		// luaL_error does not return, obj is never dereferenced while null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_color on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_color);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_time);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PopupBG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_PopupBG");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_PopupBG on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_PopupBG);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		// Like every setter here, the new value is taken from stack slot 3.
		PopupMessage.instance = (PopupMessage)LuaScriptMgr.GetUnityObject(L, 3, typeof(PopupMessage));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_color on a nil value");
			}
		}

		// This uses the same null check as the getters, so a bad receiver raises a Lua error
		// before the assignment.
		obj.m_color = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_time on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float here.
		obj.m_time = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PopupBG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopupMessage obj = (PopupMessage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_PopupBG");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_PopupBG on a nil value");
			}
		}

		obj.m_PopupBG = (UnityEngine.Sprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Sprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddMsg(IntPtr L)
    {
		// Exactly two arguments are expected: the component itself and the message string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PopupMessage obj = (PopupMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PopupMessage");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Add and AddMsg both read the same arguments, but each forwards to its own PopupMessage
		// method.
		obj.AddMsg(arg0);
		return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Add(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		PopupMessage obj = (PopupMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PopupMessage");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Add(arg0);
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any non-Unity value into null. UnityEngine.Object's == operator is
		// used, so two nulls compare equal, and a destroyed component also equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
