// Stand-in replacement of uLua's LuaInterface on KeraLua: LuaScriptMgr, LuaMethod, LuaField (global namespace, as the wraps use them).
using System;
using System.Collections;
using LuaInterface;
using Lua = KeraLua.Lua;
using LuaStatus = KeraLua.LuaStatus;
using LuaType = KeraLua.LuaType;

/// <summary>A method of a registered lib: the Lua name and the C# function.</summary>
public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

/// <summary>A field of a registered lib: a null getter makes it write-only, a null setter read-only.</summary>
public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

/// <summary>
/// One Lua state (Lua 5.4 through KeraLua) with the standard libraries and lazy binding of the
/// wraps, plus the static helpers the wraps call. Conventions: a Lua error inside a C# callback is a
/// thrown LuaException (see LuaDLL.luaL_error); numbers read as double (GetLuaObject gives an int
/// for a Lua integer in int range); Vector3 and Color travel as tables {x,y,z} and {r,g,b,a}.
/// </summary>
public class LuaScriptMgr
{
    internal LuaBridge bridge;

    public LuaScriptMgr()
    {
        bridge = new LuaBridge();
    }

    /// <summary>Runs a file; a Lua error throws a LuaException with the message and traceback.</summary>
    public object[] DoFile(string path)
    {
        Lua s = bridge.lua;
        int top = s.GetTop();
        bridge.PushRef(s, bridge.tracebackRef);
        return Run(s, top, s.LoadFile(path));
    }

    /// <summary>Runs a chunk; a Lua error throws a LuaException with the message and traceback.</summary>
    public object[] DoString(string chunk)
    {
        Lua s = bridge.lua;
        int top = s.GetTop();
        bridge.PushRef(s, bridge.tracebackRef);
        return Run(s, top, s.LoadString(chunk, chunk));
    }

    object[] Run(Lua s, int top, LuaStatus loaded)
    {
        if (loaded == LuaStatus.OK)
        {
            loaded = s.PCall(0, -1, top + 1);
        }

        if (loaded != LuaStatus.OK)
        {
            string msg = LuaBridge.ErrorText(s, -1);
            s.SetTop(top);
            throw new LuaException(msg);
        }

        object[] results = new object[s.GetTop() - top - 1];

        for (int i = 0; i < results.Length; i++)
        {
            results[i] = bridge.ToResult(s, top + 2 + i);
        }

        s.SetTop(top);
        return results;
    }

    /// <summary>A full garbage collection.</summary>
    public void LuaGC()
    {
        int dead;

        while (bridge.deadRefs.TryDequeue(out dead))
        {
            bridge.lua.Unref(KeraLua.LuaRegistry.Index, dead);
        }

        bridge.lua.GarbageCollector(KeraLua.LuaGC.Collect, 0);
    }

    /// <summary>Closes the state.</summary>
    public void Destroy()
    {
        bridge.Close();
    }

    // ---- registration ----

    /// <summary>Registers a class lib "A.B.C" with its methods, fields and base type.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        Lua s;
        LuaBridge.Of(L, out s).RegisterLib(s, libName, t, regs, fields, baseType, false);
    }

    /// <summary>Registers an enum lib: its regs are value getters, read by name, and IntToEnum.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs)
    {
        Lua s;
        LuaBridge.Of(L, out s).RegisterLib(s, libName, t, regs, null, null, true);
    }

    // ---- checks ----

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = Lua.FromIntPtr(L).GetTop();

        if (n != count)
        {
            throw new LuaException(string.Format("wrong number of arguments to '{0}': {1} expected, got {2}", LuaBridge.s_current, count, n));
        }
    }

    /// <summary>Whether the values from index begin on can be read as the given types.</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);

        for (int i = 0; i < types.Length; i++)
        {
            if (!b.Fits(s, begin + i, types[i]))
            {
                return false;
            }
        }

        return true;
    }

    // ---- readers ----

    public static object GetLuaObject(IntPtr L, int idx)
    {
        Lua s;
        return LuaBridge.Of(L, out s).ToPlain(s, idx);
    }

    public static object GetNetObject(IntPtr L, int idx, Type t)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);
        object v;

        if (!b.TryGet(s, idx, t, out v))
        {
            throw b.ArgError(s, idx, t.Name);
        }

        return v;
    }

    /// <summary>A destroyed engine object reads as null.</summary>
    public static object GetUnityObject(IntPtr L, int idx, Type t)
    {
        object o = GetNetObject(L, idx, t);

        if (o is UnityEngine.Object && (UnityEngine.Object)o == null)
        {
            return null;
        }

        return o;
    }

    public static object GetUnityObjectSelf(IntPtr L, int idx, string libName)
    {
        object o = GetNetObjectSelf(L, idx, libName);

        if (o is UnityEngine.Object && (UnityEngine.Object)o == null)
        {
            throw new LuaException(libName + "." + LuaBridge.s_current + " on a destroyed/missing object");
        }

        return o;
    }

    public static object GetNetObjectSelf(IntPtr L, int idx, string libName)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);
        object o = b.ToObject(s, idx);

        if (o == null)
        {
            throw new LuaException(libName + "." + LuaBridge.s_current + " on a destroyed/missing object");
        }

        LuaBridge.Lib lib = b.LibNamed(libName);

        if (lib != null && !lib.type.IsInstanceOfType(o))
        {
            throw new LuaException(libName + "." + LuaBridge.s_current + " called on a " + o.GetType().Name);
        }

        return o;
    }

    public static double GetNumber(IntPtr L, int idx)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);

        if (!s.IsNumber(idx))
        {
            throw b.ArgError(s, idx, "number");
        }

        return s.ToNumber(idx);
    }

    public static bool GetBoolean(IntPtr L, int idx)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);

        if (s.Type(idx) != LuaType.Boolean)
        {
            throw b.ArgError(s, idx, "boolean");
        }

        return s.ToBoolean(idx);
    }

    /// <summary>A string (a number is converted); anything else is an error.</summary>
    public static string GetLuaString(IntPtr L, int idx)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);
        LuaType t = s.Type(idx);

        if (t != LuaType.String && t != LuaType.Number)
        {
            throw b.ArgError(s, idx, "string");
        }

        return b.ToStringValue(s, idx);
    }

    /// <summary>As GetLuaString, and nil reads as null.</summary>
    public static string GetString(IntPtr L, int idx)
    {
        LuaType t = Lua.FromIntPtr(L).Type(idx);
        return t == LuaType.Nil || t == LuaType.None ? null : GetLuaString(L, idx);
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int idx)
    {
        return (LuaFunction)GetNetObject(L, idx, typeof(LuaFunction));
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int idx)
    {
        return GetLuaFunction(L, idx);
    }

    public static LuaTable GetLuaTable(IntPtr L, int idx)
    {
        return (LuaTable)GetNetObject(L, idx, typeof(LuaTable));
    }

    /// <summary>The bytes of a Lua string; nil reads as null.</summary>
    public static LuaStringBuffer GetStringBuffer(IntPtr L, int idx)
    {
        Lua s;
        LuaBridge b = LuaBridge.Of(L, out s);
        LuaType t = s.Type(idx);

        if (t == LuaType.Nil)
        {
            return null;
        }

        if (t != LuaType.String)
        {
            throw b.ArgError(s, idx, "string");
        }

        return new LuaStringBuffer(s.ToBuffer(idx, false));
    }

    public static Type GetTypeObject(IntPtr L, int idx)
    {
        return (Type)GetNetObject(L, idx, typeof(Type));
    }

    /// <summary>Reads a table {x=,y=,z=}.</summary>
    public static UnityEngine.Vector3 GetVector3(IntPtr L, int idx)
    {
        return (UnityEngine.Vector3)GetNetObject(L, idx, typeof(UnityEngine.Vector3));
    }

    /// <summary>Reads a table {r=,g=,b=,a=} (a defaults to 1).</summary>
    public static UnityEngine.Color GetColor(IntPtr L, int idx)
    {
        return (UnityEngine.Color)GetNetObject(L, idx, typeof(UnityEngine.Color));
    }

    /// <summary>A table of strings, or a string[] object.</summary>
    public static string[] GetArrayString(IntPtr L, int idx)
    {
        return (string[])GetNetObject(L, idx, typeof(string[]));
    }

    /// <summary>A table of numbers, or a T[] object.</summary>
    public static T[] GetArrayNumber<T>(IntPtr L, int idx)
    {
        return (T[])GetNetObject(L, idx, typeof(T[]));
    }

    /// <summary>A table of objects, or a T[] object.</summary>
    public static T[] GetArrayObject<T>(IntPtr L, int idx)
    {
        return (T[])GetNetObject(L, idx, typeof(T[]));
    }

    // ---- pushers ----

    public static void Push(IntPtr L, bool b)
    {
        Lua.FromIntPtr(L).PushBoolean(b);
    }

    public static void Push(IntPtr L, int n)
    {
        Lua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, uint n)
    {
        Lua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, long n)
    {
        Lua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, ulong n)
    {
        LuaBridge.PushULong(Lua.FromIntPtr(L), n);
    }

    public static void Push(IntPtr L, float n)
    {
        Lua.FromIntPtr(L).PushNumber(n);
    }

    public static void Push(IntPtr L, double n)
    {
        Lua.FromIntPtr(L).PushNumber(n);
    }

    public static void Push(IntPtr L, string str)
    {
        PushVarObject(L, str);
    }

    public static void Push(IntPtr L, Type t)
    {
        PushVarObject(L, t);
    }

    public static void Push(IntPtr L, IEnumerator e)
    {
        PushVarObject(L, e);
    }

    /// <summary>An enum value as userdata with its enum lib's metatable (bound on first use) when there is one.</summary>
    public static void Push(IntPtr L, Enum e)
    {
        PushVarObject(L, e);
    }

    /// <summary>A destroyed engine object pushes nil.</summary>
    public static void Push(IntPtr L, UnityEngine.Object obj)
    {
        PushVarObject(L, obj);
    }

    public static void Push(IntPtr L, UnityEngine.Vector3 v)
    {
        LuaBridge.PushVector3(Lua.FromIntPtr(L), v);
    }

    public static void Push(IntPtr L, UnityEngine.Color c)
    {
        LuaBridge.PushColor(Lua.FromIntPtr(L), c);
    }

    public static void Push(IntPtr L, LuaTable t)
    {
        PushVarObject(L, t);
    }

    public static void Push(IntPtr L, LuaFunction f)
    {
        PushVarObject(L, f);
    }

    /// <summary>A Lua string of the buffer's bytes.</summary>
    public static void Push(IntPtr L, LuaStringBuffer sb)
    {
        LuaBridge.PushBuffer(Lua.FromIntPtr(L), sb);
    }

    public static void Push(IntPtr L, Delegate d)
    {
        PushVarObject(L, d);
    }

    public static void Push(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void PushObject(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    /// <summary>An array travels as an object (indexed from 0, # is its Length).</summary>
    public static void PushArray(IntPtr L, Array a)
    {
        PushVarObject(L, a);
    }

    public static void PushVarObject(IntPtr L, object o)
    {
        Lua s;
        LuaBridge.Of(L, out s).PushVar(s, o);
    }
}
