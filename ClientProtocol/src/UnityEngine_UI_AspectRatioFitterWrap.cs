/*
 * Lets Lua scripts read and write the mode and ratio of a UnityEngine.UI.AspectRatioFitter
 * component and call its two layout passes. Scripts can also compare two fitters with ==. The
 * fitter is a component, so the Lua New entry only raises an error. Scripts have to get an
 * existing instance from C# and then use the methods and fields registered here. UIBehaviour is
 * given as the parent type.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_AspectRatioFitterWrap
{
    private static Type classType = typeof(UnityEngine.UI.AspectRatioFitter);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SetLayoutHorizontal", SetLayoutHorizontal),
            new LuaMethod("SetLayoutVertical", SetLayoutVertical),
            new LuaMethod("New", _CreateUnityEngine_UI_AspectRatioFitter),
			new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("aspectMode", get_aspectMode, set_aspectMode),
            new LuaField("aspectRatio", get_aspectRatio, set_aspectRatio),
        };

        // The regs table also registers __eq, so == in Lua runs Lua_Eq instead of comparing the
        // wrapper values.
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.AspectRatioFitter", typeof(UnityEngine.UI.AspectRatioFitter), regs, fields, typeof(UnityEngine.EventSystems.UIBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_AspectRatioFitter(IntPtr L)
    {
        // This always raises an error, so a Lua script can never create a fitter through New.
        LuaDLL.luaL_error(L, "UnityEngine.UI.AspectRatioFitter class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_aspectMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            // As in the other accessors, a table in slot 1 is reported as an unknown member, and
            // any other value as indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name aspectMode");
            else
                LuaDLL.luaL_error(L, "attempt to index aspectMode on a nil value");
        }

        LuaScriptMgr.Push(L, obj.aspectMode);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_aspectRatio(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name aspectRatio");
            else
                LuaDLL.luaL_error(L, "attempt to index aspectRatio on a nil value");
        }

        LuaScriptMgr.Push(L, obj.aspectRatio);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_aspectMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name aspectMode");
            else
                LuaDLL.luaL_error(L, "attempt to index aspectMode on a nil value");
        }

        // GetNetObject is asked for the AspectMode type, and the result is unboxed to that enum
        // before assignment. The value comes from slot 3, after the object and the key.
        obj.aspectMode = (UnityEngine.UI.AspectRatioFitter.AspectMode)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.UI.AspectRatioFitter.AspectMode));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_aspectRatio(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name aspectRatio");
            else
                LuaDLL.luaL_error(L, "attempt to index aspectRatio on a nil value");
        }

        // Lua numbers are doubles, so the ratio is narrowed to float. For example, 1.7777777777 is
        // stored as the nearest single-precision value.
        obj.aspectRatio = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLayoutHorizontal(IntPtr L)
    {
        // Requires exactly one argument, the fitter itself, as passed by a colon call such as
        // fitter:SetLayoutHorizontal().
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Fetches slot 1 as a Unity object checked against the given type name before the call.
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.AspectRatioFitter");
        obj.SetLayoutHorizontal();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLayoutVertical(IntPtr L)
    {
        // Same single-argument rule as SetLayoutHorizontal. The method pushes no result and
        // returns 0.
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.AspectRatioFitter obj = (UnityEngine.UI.AspectRatioFitter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.AspectRatioFitter");
        obj.SetLayoutVertical();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // __eq always receives two operands, and this check enforces that count.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // A value that is not a UnityEngine.Object becomes null through the as cast, so two such
        // values compare equal.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's == operator, so a destroyed object compares equal to
        // null.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
