/*
 * Gives Lua scripts a constructor and four string properties for UnityEngine.UI.AnimationTriggers,
 * the set of Animator trigger names that a selectable UI element fires. Register builds the method
 * and field tables and hands them to LuaScriptMgr.RegisterLib under the type's full name, with
 * object as the parent type. The getters and setters all take the wrapped instance from Lua stack
 * slot 1. If that slot does not hold an AnimationTriggers, they raise a Lua error before touching
 * any member.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_AnimationTriggersWrap
{
    /// <summary>
    /// Cached once for the class, so GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(UnityEngine.UI.AnimationTriggers);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateUnityEngine_UI_AnimationTriggers),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Each field pairs a getter and a setter under the exact C# property name, so a script
        // reads and writes these like ordinary fields.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("normalTrigger", get_normalTrigger, set_normalTrigger),
            new LuaField("highlightedTrigger", get_highlightedTrigger, set_highlightedTrigger),
            new LuaField("pressedTrigger", get_pressedTrigger, set_pressedTrigger),
            new LuaField("disabledTrigger", get_disabledTrigger, set_disabledTrigger),
        };

        // The parent type is object because AnimationTriggers is a plain class, not a
        // UnityEngine.Object, so it registers no __eq entry.
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.AnimationTriggers", typeof(UnityEngine.UI.AnimationTriggers), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_AnimationTriggers(IntPtr L)
    {
        // lua_gettop gives the number of arguments passed to New. Only a call with none builds an
        // instance.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            UnityEngine.UI.AnimationTriggers obj = new UnityEngine.UI.AnimationTriggers();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Any argument count other than zero ends here. For example,
            // AnimationTriggers.New("x") raises this error instead of creating an object.
            LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.UI.AnimationTriggers.New");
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
    static int get_normalTrigger(IntPtr L)
    {
        // The cast succeeds on null, so a missing object reaches the null check below rather than
        // failing here.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        // The error text depends on what slot 1 actually holds. A Lua table that is not a wrapped
        // instance gets the unknown-member message, and anything else, such as nil, gets the
        // nil-index message.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name normalTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index normalTrigger on a nil value");
        }

        // Pushes the trigger name as a Lua string and returns 1 for the one result.
        LuaScriptMgr.Push(L, obj.normalTrigger);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_highlightedTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name highlightedTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index highlightedTrigger on a nil value");
        }

        // Same pattern as normalTrigger: check slot 1, then push one string.
        LuaScriptMgr.Push(L, obj.highlightedTrigger);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pressedTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name pressedTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index pressedTrigger on a nil value");
        }

        LuaScriptMgr.Push(L, obj.pressedTrigger);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_disabledTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name disabledTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index disabledTrigger on a nil value");
        }

        // Like the other getters, this returns 1 because exactly one value was pushed.
        LuaScriptMgr.Push(L, obj.disabledTrigger);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_normalTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name normalTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index normalTrigger on a nil value");
        }

        // The new value is read from slot 3, so slot 2 is skipped. Nothing is pushed, so the
        // setter returns 0 results.
        obj.normalTrigger = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_highlightedTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name highlightedTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index highlightedTrigger on a nil value");
        }

        // Slot 3 holds the assigned string, as in the other setters.
        obj.highlightedTrigger = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pressedTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name pressedTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index pressedTrigger on a nil value");
        }

        obj.pressedTrigger = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_disabledTrigger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AnimationTriggers obj = (UnityEngine.UI.AnimationTriggers)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name disabledTrigger");
            else
                LuaDLL.luaL_error(L, "attempt to index disabledTrigger on a nil value");
        }

        // Like the other setters, this pushes nothing and returns 0.
        obj.disabledTrigger = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
}
