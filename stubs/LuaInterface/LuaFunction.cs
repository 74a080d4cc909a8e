// Stand-in replacement of uLua's LuaInterface on KeraLua: LuaFunction, LuaTable and LuaStringBuffer.
using System;
using Lua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaStatus = KeraLua.LuaStatus;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    /// <summary>
    /// A Lua function held from C# (a registry reference). Two LuaFunction objects are Equal when
    /// they refer to the same Lua function. Calls run on the main thread of the state the function
    /// came from.
    /// </summary>
    public class LuaFunction : IDisposable
    {
        internal LuaBridge bridge;
        internal int reference;
        IntPtr pointer;
        bool disposed;

        internal LuaFunction(LuaBridge bridge, Lua s, int idx)
        {
            this.bridge = bridge;
            reference = bridge.NewRef(s, idx);
            pointer = s.ToPointer(idx);
        }

        ~LuaFunction()
        {
            if (!disposed)
            {
                bridge.deadRefs.Enqueue(reference);
            }
        }

        /// <summary>Calls the function in protected mode; on a Lua error logs it and returns null.</summary>
        public object[] Call(params object[] args)
        {
            if (bridge.closed)
            {
                UnityEngine.Debug.LogError("LuaFunction.Call on a closed Lua state");
                return null;
            }

            Lua s = bridge.lua;
            int n = args == null ? 0 : args.Length;
            int top = s.GetTop();
            s.CheckStack(n + 4);
            bridge.PushRef(s, bridge.tracebackRef);
            bridge.PushRef(s, reference);

            for (int i = 0; i < n; i++)
            {
                bridge.PushVar(s, args[i]);
            }

            if (s.PCall(n, -1, top + 1) != LuaStatus.OK)
            {
                string msg = LuaBridge.ErrorText(s, -1);
                s.SetTop(top);
                UnityEngine.Debug.LogError(msg);
                return null;
            }

            object[] results = new object[s.GetTop() - top - 1];

            for (int i = 0; i < results.Length; i++)
            {
                results[i] = bridge.ToResult(s, top + 2 + i);
            }

            s.SetTop(top);
            return results;
        }

        /// <summary>Pushes the error handler and the function on the main thread; returns the top to give to PCall and EndPCall.</summary>
        public int BeginPCall()
        {
            Lua s = bridge.lua;
            int top = s.GetTop();
            s.CheckStack(12);
            bridge.PushRef(s, bridge.tracebackRef);
            bridge.PushRef(s, reference);
            return top;
        }

        /// <summary>Calls the function with the nArgs values pushed after BeginPCall; a Lua error is logged and gives false.</summary>
        public bool PCall(int top, int nArgs)
        {
            Lua s = bridge.lua;

            if (s.PCall(nArgs, -1, top + 1) != LuaStatus.OK)
            {
                UnityEngine.Debug.LogError(LuaBridge.ErrorText(s, -1));
                return false;
            }

            return true;
        }

        /// <summary>Drops what BeginPCall and PCall left on the stack.</summary>
        public void EndPCall(int top)
        {
            bridge.lua.SetTop(top);
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            disposed = true;
            GC.SuppressFinalize(this);

            if (!bridge.closed)
            {
                bridge.lua.Unref(LuaRegistry.Index, reference);
            }
        }

        public override bool Equals(object o)
        {
            LuaFunction f = o as LuaFunction;
            return f != null && f.bridge == bridge && f.pointer == pointer;
        }

        public override int GetHashCode()
        {
            return pointer.GetHashCode();
        }
    }

    /// <summary>A Lua table held from C# (a registry reference).</summary>
    public class LuaTable
    {
        internal LuaBridge bridge;
        internal int reference;

        internal LuaTable(LuaBridge bridge, Lua s, int idx)
        {
            this.bridge = bridge;
            reference = bridge.NewRef(s, idx);
        }

        ~LuaTable()
        {
            bridge.deadRefs.Enqueue(reference);
        }

        /// <summary>The function stored under name (raw access), or null.</summary>
        public LuaFunction RawGetFunc(string name)
        {
            if (bridge.closed)
            {
                return null;
            }

            Lua s = bridge.lua;
            LuaFunction f = null;
            bridge.PushRef(s, reference);
            s.PushString(name);

            if (s.RawGet(-2) == LuaType.Function)
            {
                f = new LuaFunction(bridge, s, -1);
            }

            s.Pop(2);
            return f;
        }
    }

    /// <summary>The bytes of a Lua string (binary data such as protobuf messages).</summary>
    public class LuaStringBuffer
    {
        public byte[] buffer;

        public LuaStringBuffer(byte[] buffer)
        {
            this.buffer = buffer;
        }
    }
}
