/*
 * Registers UnityEngine.UI.BaseVertexEffect for Lua with a single ModifyVertices call and an __eq
 * comparison. It has no fields, and New always raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UnityEngine_UI_BaseVertexEffectWrap
{
    private static Type classType = typeof(UnityEngine.UI.BaseVertexEffect);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("ModifyVertices", ModifyVertices),
            new LuaMethod("New", _CreateUnityEngine_UI_BaseVertexEffect),
			new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // The table is empty, but it is still passed to RegisterLib, so no properties are exposed.
        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.BaseVertexEffect", typeof(UnityEngine.UI.BaseVertexEffect), regs, fields, typeof(UnityEngine.EventSystems.UIBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_BaseVertexEffect(IntPtr L)
    {
        LuaDLL.luaL_error(L, "UnityEngine.UI.BaseVertexEffect class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ModifyVertices(IntPtr L)
    {
        // Expects exactly two arguments: the effect in slot 1 and the vertex list in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.BaseVertexEffect obj = (UnityEngine.UI.BaseVertexEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.BaseVertexEffect");
        // The list is taken from slot 2 as a List of UIVertex through GetNetObject.
        List<UnityEngine.UIVertex> arg0 = (List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<UnityEngine.UIVertex>));
        obj.ModifyVertices(arg0);
        // No value is pushed back, so the call returns 0 results to Lua.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Non-Unity arguments become null under the as casts, so two such values compare equal.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
