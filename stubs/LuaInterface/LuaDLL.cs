// Stand-in replacement of uLua's LuaInterface on KeraLua: LuaDLL, LuaTypes, LuaCSFunction, MonoPInvokeCallbackAttribute, LuaException.
using System;

namespace LuaInterface
{
    /// <summary>Lua's type tags, with Lua's own values.</summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>A C# function callable from Lua: reads its arguments from the stack, pushes its results and returns their count.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Marks a LuaCSFunction callback (needed by AOT builds in the engine; nothing reads it here).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    /// <summary>A Lua error seen from C#: raised by luaL_error and the failed checks inside callbacks, and by DoFile/DoString.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    /// <summary>The five Lua C API calls the wraps make.</summary>
    public static class LuaDLL
    {
        /// <summary>
        /// Throws a LuaException instead of longjmping over managed frames; the trampoline every
        /// callback runs through turns it into an ordinary Lua error in the calling script.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)(int)KeraLua.Lua.FromIntPtr(L).Type(idx);
        }

        public static int lua_gettop(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L).GetTop();
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return KeraLua.Lua.FromIntPtr(L).ToNumber(idx);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return KeraLua.Lua.FromIntPtr(L).ToBoolean(idx);
        }
    }
}
