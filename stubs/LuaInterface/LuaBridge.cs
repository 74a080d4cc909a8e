// Stand-in replacement of uLua's LuaInterface on KeraLua: the per-state machinery behind LuaScriptMgr.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Lua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaStatus = KeraLua.LuaStatus;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    /// <summary>
    /// One per Lua state. .NET objects travel as userdata holding a slot number into objs; a
    /// reference object keeps one userdata while that lives (a weak-valued cache table), and the
    /// userdata's __gc frees the slot. The metatable is the one of the registered lib of the object's
    /// type or its nearest registered base type (a key no lib of the chain holds falls back to the
    /// object's own .NET members), else the generic reflection metatable. A Lua function passed
    /// where a delegate type is taken becomes a delegate of that type calling the function.
    /// Every C# function handed to Lua is a C closure over Trampoline (upvalue: its number in
    /// s_funcs); Trampoline catches any exception and returns false, message (results otherwise
    /// preceded by true), and the Lua side (Bootstrap) turns false into error(message, 2), so no
    /// Lua error ever longjmps over managed frames. Inside callbacks only raw, non-raising calls
    /// are made. Unknown global names and missing keys of namespace and class tables are bound
    /// lazily through LuaBinder (label: the dotted name with '.' turned into '_').
    /// </summary>
    internal class LuaBridge
    {
        internal class Lib
        {
            public Type type;
            public string name;
            public int meta;
            public int record;
        }

        static readonly KeraLua.LuaFunction s_trampoline = Trampoline;
        static readonly List<LuaCSFunction> s_funcs = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> s_funcIds = new Dictionary<LuaCSFunction, int>();
        static readonly Dictionary<IntPtr, LuaBridge> s_states = new Dictionary<IntPtr, LuaBridge>();
        static HashSet<string> s_namespaces;
        static List<string> s_wrapLabels;

        [ThreadStatic]
        internal static string s_current;

        internal Lua lua;
        internal bool closed;
        internal int tracebackRef;
        internal ConcurrentQueue<int> deadRefs = new ConcurrentQueue<int>();
        int reglibRef;
        int gmetaRef;
        int cacheRef;
        List<object> objs = new List<object>();
        Stack<int> freeSlots = new Stack<int>();
        Dictionary<object, int> slotOf = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        Dictionary<Type, Lib> libs = new Dictionary<Type, Lib>();
        Dictionary<string, Lib> libsByName = new Dictionary<string, Lib>();
        Dictionary<Type, int> metaOf = new Dictionary<Type, int>();
        HashSet<string> tried = new HashSet<string>();
        Dictionary<Type, Dictionary<string, object>> members = new Dictionary<Type, Dictionary<string, object>>();

        // The Lua half: lazy binding of globals and namespaces, the class tables and instance
        // metatables of registered libs (lookup through the base chain), the generic metatable.
        // Raw functions (those from C#) return ok, ...; check turns a false into error(msg, 2).
        const string Bootstrap = @"
local bind, gindex, gnewindex, ginvoke, glen, gtostring, geq, ggc = ...
local rawget, rawset, type, pairs, tostring, setmetatable, error = rawget, rawset, type, pairs, tostring, setmetatable, error
local traceback = debug.traceback
local tried = {}

local function check(ok, ...)
  if ok then return ... end
  error((...), 2)
end

local function wrap(f)
  return function(...) return check(f(...)) end
end

local newns

local function lookup(t, k, prefix)
  if type(k) ~= 'string' then return nil end
  local full = prefix and (prefix .. '.' .. k) or k
  if tried[full] then return nil end
  tried[full] = true
  local ok, isns = bind(full)
  if not ok then error(isns, 0) end
  local v = rawget(t, k)
  if v == nil and isns then
    v = newns(full)
    rawset(t, k, v)
  end
  return v
end

newns = function(full)
  return setmetatable({}, {__index = function(t, k) return lookup(t, k, full) end})
end

setmetatable(_G, {__index = function(t, k) return lookup(t, k, nil) end})

local geqw, gtostringw = wrap(geq), wrap(gtostring)

local function readonly(k)
  error('field or property ' .. tostring(k) .. ' is read-only', 3)
end

local invokers = {}

local function gget(k, ok, v, ismethod)
  if not ok then error(v, 2) end
  if not ismethod then return v end
  local m = invokers[k]
  if m == nil then
    m = function(...) return check(ginvoke(k, ...)) end
    invokers[k] = m
  end
  return m
end

local function reglib(name, methods, getters, setters, base)
  local t, full, last = _G, nil, nil
  for part in name:gmatch('[^%.]+') do
    if last ~= nil then
      full = full and (full .. '.' .. last) or last
      local v = rawget(t, last)
      if v == nil then
        v = newns(full)
        rawset(t, last, v)
      end
      t = v
    end
    last = part
  end
  local C = rawget(t, last)
  if C == nil then
    C = {}
    rawset(t, last, C)
  end
  local meta = {__dotnet = true, __gc = ggc}
  local lib = {C = C, get = getters, set = setters, base = base, meta = meta}
  for k, f in pairs(methods) do
    if k == '__eq' or k == '__tostring' then meta[k] = wrap(f) else rawset(C, k, wrap(f)) end
  end
  meta.__eq = meta.__eq or (base and base.meta.__eq) or geqw
  meta.__tostring = meta.__tostring or (base and base.meta.__tostring) or gtostringw
  meta.__index = function(self, k)
    local l = lib
    repeat
      local v = rawget(l.C, k)
      if v ~= nil then return v end
      local g = l.get[k]
      if g ~= nil then return check(g(self)) end
      l = l.base
    until l == nil
    return gget(k, gindex(self, k))
  end
  meta.__newindex = function(self, k, v)
    local l = lib
    repeat
      local s = l.set[k]
      if s ~= nil then return check(s(self, k, v)) end
      if l.get[k] ~= nil then readonly(k) end
      l = l.base
    until l == nil
    return check(gnewindex(self, k, v))
  end
  setmetatable(C, {
    __index = function(tbl, k)
      local l = lib
      repeat
        local g = l.get[k]
        if g ~= nil then return check(g(tbl)) end
        l = l.base
        if l ~= nil then
          local v = rawget(l.C, k)
          if v ~= nil then return v end
        end
      until l == nil
      return lookup(tbl, k, name)
    end,
    __newindex = function(tbl, k, v)
      local l = lib
      repeat
        local s = l.set[k]
        if s ~= nil then return check(s(tbl, k, v)) end
        if l.get[k] ~= nil then readonly(k) end
        l = l.base
      until l == nil
      rawset(tbl, k, v)
    end,
  })
  return meta, lib
end

local gmeta = {
  __dotnet = true,
  __index = function(self, k) return gget(k, gindex(self, k)) end,
  __newindex = wrap(gnewindex),
  __len = wrap(glen),
  __tostring = gtostringw,
  __eq = geqw,
  __gc = ggc,
}

return reglib, gmeta, function(m) return traceback(m, 2) end, setmetatable({}, {__mode = 'v'})
";

        internal LuaBridge()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;

            lock (s_states)
            {
                s_states[lua.Handle] = this;
            }

            if (lua.LoadString(Bootstrap, "=LuaInterface") != LuaStatus.OK)
            {
                throw new LuaException(ErrorText(lua, -1));
            }

            PushRaw(lua, BindName);
            PushRaw(lua, GIndex);
            PushRaw(lua, GNewIndex);
            PushRaw(lua, GInvoke);
            PushRaw(lua, GLen);
            PushRaw(lua, GToString);
            PushRaw(lua, GEq);
            PushRaw(lua, GGc);

            if (lua.PCall(8, 4, 0) != LuaStatus.OK)
            {
                throw new LuaException(ErrorText(lua, -1));
            }

            cacheRef = lua.Ref(LuaRegistry.Index);
            tracebackRef = lua.Ref(LuaRegistry.Index);
            gmetaRef = lua.Ref(LuaRegistry.Index);
            reglibRef = lua.Ref(LuaRegistry.Index);
        }

        internal void Close()
        {
            if (closed)
            {
                return;
            }

            closed = true;
            IntPtr handle = lua.Handle;
            lua.Close();

            lock (s_states)
            {
                s_states.Remove(handle);
            }

            objs.Clear();
            slotOf.Clear();
        }

        /// <summary>The bridge of the state L belongs to (L may be a coroutine), and L's KeraLua object.</summary>
        internal static LuaBridge Of(IntPtr L, out Lua s)
        {
            s = Lua.FromIntPtr(L);
            LuaBridge b;

            lock (s_states)
            {
                s_states.TryGetValue(s.MainThread.Handle, out b);
            }

            if (b == null)
            {
                throw new LuaException("no LuaScriptMgr owns this Lua state");
            }

            return b;
        }

        // ---- the trampoline ----

        internal static void PushRaw(Lua s, LuaCSFunction f)
        {
            int id;

            lock (s_funcs)
            {
                if (!s_funcIds.TryGetValue(f, out id))
                {
                    id = s_funcs.Count;
                    s_funcs.Add(f);
                    s_funcIds.Add(f, id);
                }
            }

            s.PushInteger(id);
            s.PushCClosure(s_trampoline, 1);
        }

        static int Trampoline(IntPtr L)
        {
            Lua s = Lua.FromIntPtr(L);
            LuaCSFunction f;

            lock (s_funcs)
            {
                f = s_funcs[(int)s.ToInteger(Lua.UpValueIndex(1))];
            }

            string saved = s_current;
            s_current = f.Method.Name;

            try
            {
                int n = f(L);
                s.PushBoolean(true);
                s.Insert(-(n + 1));
                return n + 1;
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }

                // The exception does not become a Lua error in C#. The stack is cleared and false
                // and the message are returned, and the Lua-side check then raises error(message,
                // 2). uLua's generated wrappers instead raise straight from C# with luaL_error.
                s.SetTop(0);
                s.PushBoolean(false);
                s.PushString(e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message);
                return 2;
            }
            finally
            {
                s_current = saved;
            }
        }

        internal static string ErrorText(Lua s, int idx)
        {
            return s.ToString(idx, false) ?? "(error object is a " + s.TypeName(idx) + " value)";
        }

        internal LuaException ArgError(Lua s, int idx, string expected)
        {
            object o = ToObject(s, idx);
            string got = o != null ? o.GetType().Name : s.TypeName(idx);
            return new LuaException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})", idx, s_current, expected, got));
        }

        // ---- registry references ----

        internal int NewRef(Lua s, int idx)
        {
            int dead;

            while (deadRefs.TryDequeue(out dead))
            {
                s.Unref(LuaRegistry.Index, dead);
            }

            s.PushCopy(idx);
            return s.Ref(LuaRegistry.Index);
        }

        internal void PushRef(Lua s, int reference)
        {
            s.RawGetInteger(LuaRegistry.Index, reference);
        }

        // ---- libs and lazy binding ----

        internal void RegisterLib(Lua s, string name, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType, bool isEnum)
        {
            if (libs.ContainsKey(t))
            {
                return;
            }

            tried.Add(Label(t) ?? "");
            Lib baseLib = null;

            for (Type x = baseType; x != null && baseLib == null; x = x.BaseType)
            {
                baseLib = LibOf(s, x);
            }

            s.CheckStack(12);
            int top = s.GetTop();
            PushRef(s, reglibRef);
            s.PushString(name);
            s.NewTable();

            foreach (LuaMethod m in regs)
            {
                if (!isEnum || m.name == "IntToEnum")
                {
                    RawSetFunction(s, m.name, m.func);
                }
            }

            s.NewTable();

            foreach (LuaMethod m in regs)
            {
                if (isEnum && m.name != "IntToEnum")
                {
                    RawSetFunction(s, m.name, m.func);
                }
            }

            if (fields != null)
            {
                foreach (LuaField f in fields)
                {
                    RawSetFunction(s, f.name, f.getter);
                }
            }

            s.NewTable();

            if (fields != null)
            {
                foreach (LuaField f in fields)
                {
                    RawSetFunction(s, f.name, f.setter);
                }
            }

            if (baseLib != null)
            {
                PushRef(s, baseLib.record);
            }
            else
            {
                s.PushNil();
            }

            if (s.PCall(5, 2, 0) != LuaStatus.OK)
            {
                string msg = ErrorText(s, -1);
                s.SetTop(top);
                throw new LuaException(msg);
            }

            Lib lib = new Lib();
            lib.type = t;
            lib.name = name;
            lib.record = s.Ref(LuaRegistry.Index);
            lib.meta = s.Ref(LuaRegistry.Index);
            s.SetTop(top);
            libs[t] = lib;
            libsByName[name] = lib;
            metaOf.Clear();
        }

        static void RawSetFunction(Lua s, string name, LuaCSFunction f)
        {
            if (f != null)
            {
                s.PushString(name);
                PushRaw(s, f);
                s.RawSet(-3);
            }
        }

        internal Lib LibOf(Lua s, Type t)
        {
            Lib lib;

            if (!libs.TryGetValue(t, out lib))
            {
                Bind(s, Label(t));
                libs.TryGetValue(t, out lib);
            }

            return lib;
        }

        internal Lib LibNamed(string name)
        {
            Lib lib;
            libsByName.TryGetValue(name, out lib);
            return lib;
        }

        static string Label(Type t)
        {
            if (t.IsGenericType || t.IsArray || t.FullName == null)
            {
                return null;
            }

            return t.FullName.Replace('.', '_').Replace('+', '_');
        }

        /// <summary>Binds a LuaBinder label once per state (wrapList is process-wide, so the label is taken out of it first).</summary>
        void Bind(Lua s, string label)
        {
            if (label == null || !tried.Add(label))
            {
                return;
            }

            lock (LuaBinder.wrapList)
            {
                LuaBinder.wrapList.Remove(label);
                LuaBinder.Bind(s.Handle, label);
            }
        }

        /// <summary>Lua: bind(dottedName) binds its label and tells whether the name is a namespace (or a type holding nested types) under which wrapped types lie.</summary>
        static int BindName(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            string full = s.ToString(1, false);
            b.Bind(s, full.Replace('.', '_'));
            s.PushBoolean(IsNamespace(full));
            return 1;
        }

        static bool IsNamespace(string full)
        {
            lock (s_states)
            {
                if (s_namespaces == null)
                {
                    s_namespaces = new HashSet<string>();
                    s_wrapLabels = new List<string>();
                    Assembly own = typeof(LuaBridge).Assembly;
                    List<Assembly> assemblies = new List<Assembly>();
                    assemblies.Add(own);

                    foreach (AssemblyName n in own.GetReferencedAssemblies())
                    {
                        try
                        {
                            assemblies.Add(Assembly.Load(n));
                        }
                        catch (Exception)
                        {
                        }
                    }

                    foreach (Assembly a in assemblies)
                    {
                        foreach (Type t in TypesOf(a))
                        {
                            // every namespace and every type that holds nested types, with '.'
                            for (string c = t.FullName == null ? null : t.FullName.Replace('+', '.'); c != null && c.LastIndexOf('.') > 0; )
                            {
                                c = c.Substring(0, c.LastIndexOf('.'));
                                s_namespaces.Add(c);
                            }

                            if (a == own && t.Name.EndsWith("Wrap") && t.Name.Length > 4)
                            {
                                s_wrapLabels.Add(t.Name.Substring(0, t.Name.Length - 4));
                            }
                        }
                    }
                }
            }

            if (!s_namespaces.Contains(full))
            {
                return false;
            }

            string prefix = full.Replace('.', '_') + "_";

            foreach (string label in s_wrapLabels)
            {
                if (label.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return true;
                }
            }

            return false;
        }

        static Type[] TypesOf(Assembly a)
        {
            try
            {
                return a.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return Array.FindAll(e.Types, x => x != null);
            }
        }

        // ---- objects ----

        int MetaOf(Lua s, Type t)
        {
            int meta;

            if (!metaOf.TryGetValue(t, out meta))
            {
                meta = gmetaRef;

                for (Type x = t; x != null; x = x.BaseType)
                {
                    Lib lib = LibOf(s, x);

                    if (lib != null)
                    {
                        meta = lib.meta;
                        break;
                    }
                }

                metaOf[t] = meta;
            }

            return meta;
        }

        /// <summary>Pushes o as userdata (nil for null and for a destroyed engine object).</summary>
        internal void PushObject(Lua s, object o)
        {
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null))
            {
                s.PushNil();
                return;
            }

            bool byRef = !o.GetType().IsValueType;
            int slot;

            if (byRef && slotOf.TryGetValue(o, out slot))
            {
                PushRef(s, cacheRef);

                if (s.RawGetInteger(-1, slot) == LuaType.UserData)
                {
                    s.Remove(-2);
                    return;
                }

                s.Pop(2);
            }

            int meta = MetaOf(s, o.GetType());
            IntPtr p = s.NewUserData(sizeof(int));

            if (freeSlots.Count > 0)
            {
                slot = freeSlots.Pop();
                objs[slot] = o;
            }
            else
            {
                slot = objs.Count;
                objs.Add(o);
            }

            Marshal.WriteInt32(p, slot);
            PushRef(s, meta);
            s.SetMetaTable(-2);

            if (byRef)
            {
                PushRef(s, cacheRef);
                s.PushCopy(-2);
                s.RawSetInteger(-2, slot);
                s.Pop(1);
                slotOf[o] = slot;
            }
        }

        /// <summary>The .NET object of a userdata made by PushObject, else null.</summary>
        internal object ToObject(Lua s, int idx)
        {
            if (s.Type(idx) != LuaType.UserData)
            {
                return null;
            }

            idx = s.AbsIndex(idx);

            if (!s.GetMetaTable(idx))
            {
                return null;
            }

            s.PushString("__dotnet");
            bool ours = s.RawGet(-2) == LuaType.Boolean;
            s.Pop(2);
            return ours ? objs[Marshal.ReadInt32(s.ToUserData(idx))] : null;
        }

        /// <summary>Pushes any value: primitives, strings and the LuaInterface types as Lua values, Vector3/Color as tables, the rest as objects.</summary>
        internal void PushVar(Lua s, object o)
        {
            if (o == null)
            {
                s.PushNil();
            }
            else if (o is string)
            {
                s.PushString((string)o);
            }
            else if (o is bool)
            {
                s.PushBoolean((bool)o);
            }
            else if (o is int || o is uint || o is long || o is short || o is ushort || o is byte || o is sbyte)
            {
                s.PushInteger(Convert.ToInt64(o));
            }
            else if (o is ulong)
            {
                PushULong(s, (ulong)o);
            }
            else if (o is double || o is float || o is decimal)
            {
                s.PushNumber(Convert.ToDouble(o));
            }
            else if (o is LuaFunction)
            {
                PushRef(s, ((LuaFunction)o).reference);
            }
            else if (o is LuaTable)
            {
                PushRef(s, ((LuaTable)o).reference);
            }
            else if (o is LuaStringBuffer)
            {
                PushBuffer(s, (LuaStringBuffer)o);
            }
            else if (o is UnityEngine.Vector3)
            {
                PushVector3(s, (UnityEngine.Vector3)o);
            }
            else if (o is UnityEngine.Color)
            {
                PushColor(s, (UnityEngine.Color)o);
            }
            else
            {
                PushObject(s, o);
            }
        }

        internal static void PushULong(Lua s, ulong v)
        {
            if (v <= long.MaxValue)
            {
                s.PushInteger((long)v);
            }
            else
            {
                s.PushNumber(v);
            }
        }

        internal static void PushBuffer(Lua s, LuaStringBuffer b)
        {
            if (b == null || b.buffer == null)
            {
                s.PushNil();
            }
            else
            {
                s.PushBuffer(b.buffer);
            }
        }

        // Vector3 and Color travel as plain tables {x=,y=,z=} and {r=,g=,b=,a=}.
        internal static void PushVector3(Lua s, UnityEngine.Vector3 v)
        {
            // Vector3 goes to Lua here as a plain table with no metatable. uLua instead builds it
            // through its Lua-side Vector3 class (Vector3.New), so the Lua code gets that class's
            // methods and operators.
            s.CreateTable(0, 3);
            RawSetNumber(s, "x", v.x);
            RawSetNumber(s, "y", v.y);
            RawSetNumber(s, "z", v.z);
        }

        internal static void PushColor(Lua s, UnityEngine.Color c)
        {
            // Color is likewise a bare table here, where uLua creates it through its Lua-side
            // Color class.
            s.CreateTable(0, 4);
            RawSetNumber(s, "r", c.r);
            RawSetNumber(s, "g", c.g);
            RawSetNumber(s, "b", c.b);
            RawSetNumber(s, "a", c.a);
        }

        static void RawSetNumber(Lua s, string key, double v)
        {
            s.PushString(key);
            s.PushNumber(v);
            s.RawSet(-3);
        }

        static float RawGetNumber(Lua s, int idx, string key, float dflt)
        {
            s.PushString(key);
            s.RawGet(idx);
            float v = s.Type(-1) == LuaType.Number ? (float)s.ToNumber(-1) : dflt;
            s.Pop(1);
            return v;
        }

        // ---- reading values ----

        /// <summary>GetLuaObject: the object of a userdata, a bool, a string, an int (a Lua integer in int range) or a double; null otherwise.</summary>
        internal object ToPlain(Lua s, int idx)
        {
            switch (s.Type(idx))
            {
                case LuaType.Boolean:
                    return s.ToBoolean(idx);
                case LuaType.Number:
                    if (s.IsInteger(idx))
                    {
                        long i = s.ToInteger(idx);

                        if (i >= int.MinValue && i <= int.MaxValue)
                        {
                            return (int)i;
                        }
                    }

                    return s.ToNumber(idx);
                case LuaType.String:
                    return s.ToString(idx, false);
                case LuaType.UserData:
                    return ToObject(s, idx);
            }

            return null;
        }

        /// <summary>A call result: numbers as double, tables as LuaTable, functions as LuaFunction.</summary>
        internal object ToResult(Lua s, int idx)
        {
            switch (s.Type(idx))
            {
                case LuaType.Number:
                    return s.ToNumber(idx);
                case LuaType.Table:
                    return new LuaTable(this, s, idx);
                case LuaType.Function:
                    return new LuaFunction(this, s, idx);
            }

            return ToPlain(s, idx);
        }

        internal string ToStringValue(Lua s, int idx)
        {
            if (s.Type(idx) == LuaType.Number)
            {
                s.PushCopy(idx);
                string r = s.ToString(-1, false);
                s.Pop(1);
                return r;
            }

            return s.ToString(idx, false);
        }

        static bool IsNumeric(Type t)
        {
            return (t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) && t != typeof(UIntPtr)) || t == typeof(decimal);
        }

        /// <summary>Whether the value at idx can be read as t (CheckTypes and overload choice).</summary>
        internal bool Fits(Lua s, int idx, Type t)
        {
            LuaType lt = s.Type(idx);

            if (t == typeof(object))
            {
                return lt != LuaType.None;
            }

            switch (lt)
            {
                case LuaType.Nil:
                    return !t.IsValueType;
                case LuaType.Boolean:
                    return t == typeof(bool);
                case LuaType.Number:
                    return IsNumeric(t) || t.IsEnum;
                case LuaType.String:
                    return t == typeof(string);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Color) || (t.IsArray && t.GetArrayRank() == 1);
                case LuaType.Function:
                    return t == typeof(LuaFunction) || t.IsSubclassOf(typeof(MulticastDelegate));
                case LuaType.UserData:
                    object o = ToObject(s, idx);
                    return o != null && t.IsInstanceOfType(o);
            }

            return false;
        }

        /// <summary>Reads the value at idx as t; false when it does not fit.</summary>
        internal bool TryGet(Lua s, int idx, Type t, out object v)
        {
            v = null;

            if (!Fits(s, idx, t))
            {
                return false;
            }

            idx = s.AbsIndex(idx);

            switch (s.Type(idx))
            {
                case LuaType.Number:
                    if (t == typeof(object))
                    {
                        v = ToPlain(s, idx);
                    }
                    else if (t.IsEnum)
                    {
                        v = Enum.ToObject(t, (long)s.ToNumber(idx));
                    }
                    else if (t == typeof(double) || t == typeof(float) || t == typeof(decimal))
                    {
                        v = Convert.ChangeType(s.ToNumber(idx), t);
                    }
                    else if (s.IsInteger(idx))
                    {
                        v = Convert.ChangeType(s.ToInteger(idx), t);
                    }
                    else
                    {
                        v = Convert.ChangeType(Math.Truncate(s.ToNumber(idx)), t);
                    }

                    return true;
                case LuaType.Table:
                    if (t == typeof(UnityEngine.Vector3))
                    {
                        v = new UnityEngine.Vector3(RawGetNumber(s, idx, "x", 0), RawGetNumber(s, idx, "y", 0), RawGetNumber(s, idx, "z", 0));
                    }
                    else if (t == typeof(UnityEngine.Color))
                    {
                        v = new UnityEngine.Color(RawGetNumber(s, idx, "r", 0), RawGetNumber(s, idx, "g", 0), RawGetNumber(s, idx, "b", 0), RawGetNumber(s, idx, "a", 1));
                    }
                    else if (t.IsArray)
                    {
                        v = ReadArray(s, idx, t.GetElementType());
                    }
                    else
                    {
                        v = new LuaTable(this, s, idx);
                    }

                    return true;
                case LuaType.Function:
                    v = new LuaFunction(this, s, idx);
                    v = t.IsSubclassOf(typeof(MulticastDelegate)) ? ToDelegate((LuaFunction)v, t) : v;
                    return true;
            }

            v = ToPlain(s, idx);
            return true;
        }

        /// <summary>A delegate of type t that calls f with the delegate's arguments.</summary>
        static Delegate ToDelegate(LuaFunction f, Type t)
        {
            ParameterExpression[] ps = Array.ConvertAll(t.GetMethod("Invoke").GetParameters(), p => Expression.Parameter(p.ParameterType, p.Name));
            Expression args = Expression.NewArrayInit(typeof(object), Array.ConvertAll(ps, p => (Expression)Expression.Convert(p, typeof(object))));
            return Expression.Lambda(t, Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("Call"), args), ps).Compile();
        }

        Array ReadArray(Lua s, int idx, Type elementType)
        {
            int n = s.RawLen(idx);
            Array a = Array.CreateInstance(elementType, n);

            for (int i = 0; i < n; i++)
            {
                s.RawGetInteger(idx, i + 1);
                object v;
                bool ok = TryGet(s, -1, elementType, out v);
                s.Pop(1);

                if (!ok)
                {
                    throw new LuaException(string.Format("bad argument #{0} to '{1}' (element {2} is not a {3})", idx, s_current, i + 1, elementType.Name));
                }

                a.SetValue(v, i);
            }

            return a;
        }

        // ---- the generic reflection metatable (types with no registered lib, and keys no lib holds) ----

        /// <summary>A public instance property or field (PropertyInfo/FieldInfo), the methods of that name (MethodInfo[]), or null.</summary>
        object Member(Type t, string name)
        {
            Dictionary<string, object> byName;

            if (!members.TryGetValue(t, out byName))
            {
                byName = new Dictionary<string, object>();
                members[t] = byName;
            }

            object m;

            if (byName.TryGetValue(name, out m))
            {
                return m;
            }

            List<Type> types = new List<Type>();
            types.Add(t);
            types.AddRange(t.GetInterfaces());

            foreach (Type x in types)
            {
                foreach (PropertyInfo p in x.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (m == null && p.Name == name && p.GetIndexParameters().Length == 0)
                    {
                        m = p;
                    }
                }

                FieldInfo f = x.GetField(name, BindingFlags.Public | BindingFlags.Instance);

                if (m == null && f != null)
                {
                    m = f;
                }

                if (m == null)
                {
                    List<MethodInfo> found = new List<MethodInfo>();

                    foreach (MethodInfo mi in x.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (mi.Name == name && !mi.ContainsGenericParameters)
                        {
                            found.Add(mi);
                        }
                    }

                    if (found.Count > 0)
                    {
                        m = found.ToArray();
                    }
                }

                if (m != null)
                {
                    break;
                }
            }

            byName[name] = m;
            return m;
        }

        static Type DictionaryKeyType(IDictionary d)
        {
            Type[] args = d.GetType().GetGenericArguments();
            return args.Length == 2 ? args[0] : typeof(object);
        }

        static Type ElementType(object o)
        {
            if (o is Array)
            {
                return o.GetType().GetElementType();
            }

            Type[] args = o.GetType().GetGenericArguments();
            return args.Length == 1 ? args[0] : typeof(object);
        }

        /// <summary>__index: (self, key) gives ok, value, isMethod (a method is then called through GInvoke).</summary>
        static int GIndex(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            object o = b.ToObject(s, 1);
            object m = o != null && s.Type(2) == LuaType.String ? b.Member(o.GetType(), s.ToString(2, false)) : null;
            object v = null;
            object key;

            if (m is PropertyInfo)
            {
                v = ((PropertyInfo)m).GetValue(o, null);
            }
            else if (m is FieldInfo)
            {
                v = ((FieldInfo)m).GetValue(o);
            }
            else if (m == null && o is IList && s.Type(2) == LuaType.Number)
            {
                IList list = (IList)o;
                double i = s.ToNumber(2);

                if (i >= 0 && i < list.Count)
                {
                    v = list[(int)i];
                }
            }
            else if (m == null && o is IDictionary && b.TryGet(s, 2, DictionaryKeyType((IDictionary)o), out key) && key != null && ((IDictionary)o).Contains(key))
            {
                v = ((IDictionary)o)[key];
            }

            b.PushVar(s, v);
            s.PushBoolean(m is MethodInfo[]);
            return 2;
        }

        /// <summary>__newindex: (self, key, value) sets a property, a field, a list element or a dictionary entry.</summary>
        static int GNewIndex(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            object o = b.ToObject(s, 1);
            object v;
            object key;

            if (o != null && s.Type(2) == LuaType.String)
            {
                object m = b.Member(o.GetType(), s.ToString(2, false));

                if (m is PropertyInfo && ((PropertyInfo)m).CanWrite)
                {
                    PropertyInfo p = (PropertyInfo)m;

                    if (!b.TryGet(s, 3, p.PropertyType, out v))
                    {
                        throw b.ArgError(s, 3, p.PropertyType.Name);
                    }

                    p.SetValue(o, v, null);
                    return 0;
                }

                if (m is FieldInfo)
                {
                    FieldInfo f = (FieldInfo)m;

                    if (!b.TryGet(s, 3, f.FieldType, out v))
                    {
                        throw b.ArgError(s, 3, f.FieldType.Name);
                    }

                    f.SetValue(o, v);
                    return 0;
                }
            }

            if (o is IList && s.Type(2) == LuaType.Number)
            {
                Type et = ElementType(o);

                if (!b.TryGet(s, 3, et, out v))
                {
                    throw b.ArgError(s, 3, et.Name);
                }

                ((IList)o)[(int)s.ToNumber(2)] = v;
                return 0;
            }

            if (o is IDictionary && b.TryGet(s, 2, DictionaryKeyType((IDictionary)o), out key) && key != null)
            {
                Type[] args = o.GetType().GetGenericArguments();
                Type vt = args.Length == 2 ? args[1] : typeof(object);

                if (!b.TryGet(s, 3, vt, out v))
                {
                    throw b.ArgError(s, 3, vt.Name);
                }

                ((IDictionary)o)[key] = v;
                return 0;
            }

            throw new LuaException("field or property " + b.ToStringValue(s, 2) + " does not exist");
        }

        /// <summary>(name, self, args...) calls the first public instance method of that name whose parameters take the arguments.</summary>
        static int GInvoke(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            string name = s.ToString(1, false);
            object o = b.ToObject(s, 2);

            if (o == null)
            {
                throw new LuaException("method " + name + " called without its object (use ':')");
            }

            MethodInfo[] methods = b.Member(o.GetType(), name) as MethodInfo[];
            int n = s.GetTop() - 2;

            if (methods != null)
            {
                foreach (MethodInfo m in methods)
                {
                    ParameterInfo[] ps = m.GetParameters();
                    bool fits = ps.Length == n;

                    for (int i = 0; fits && i < n; i++)
                    {
                        fits = b.Fits(s, i + 3, ps[i].ParameterType);
                    }

                    if (!fits)
                    {
                        continue;
                    }

                    object[] args = new object[n];

                    for (int i = 0; i < n; i++)
                    {
                        b.TryGet(s, i + 3, ps[i].ParameterType, out args[i]);
                    }

                    object r = m.Invoke(o, args);

                    if (m.ReturnType == typeof(void))
                    {
                        return 0;
                    }

                    b.PushVar(s, r);
                    return 1;
                }
            }

            throw new LuaException(string.Format("no method {0}.{1} takes these {2} arguments", o.GetType().Name, name, n));
        }

        static int GLen(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            ICollection c = b.ToObject(s, 1) as ICollection;

            if (c == null)
            {
                throw new LuaException("attempt to get length of an object that is not a collection");
            }

            s.PushInteger(c.Count);
            return 1;
        }

        static int GToString(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            object o = b.ToObject(s, 1);
            s.PushString(o == null ? "null" : o.ToString());
            return 1;
        }

        static int GEq(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            s.PushBoolean(Equals(b.ToObject(s, 1), b.ToObject(s, 2)));
            return 1;
        }

        /// <summary>__gc: frees the object's slot (and its cache entry when that still names this slot).</summary>
        static int GGc(IntPtr L)
        {
            Lua s;
            LuaBridge b = Of(L, out s);
            IntPtr p = s.ToUserData(1);

            if (p == IntPtr.Zero)
            {
                return 0;
            }

            int slot = Marshal.ReadInt32(p);
            object o = b.objs[slot];
            int current;

            if (o != null && b.slotOf.TryGetValue(o, out current) && current == slot)
            {
                b.slotOf.Remove(o);
            }

            b.objs[slot] = null;
            b.freeSlots.Push(slot);
            return 0;
        }
    }
}
