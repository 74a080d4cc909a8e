/*
 * Exposes the iTweenPath component to Lua scripts through LuaInterface: Register builds a table of
 * callable methods and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib with MonoBehaviour as the base type. Every instance accessor takes the
 * iTweenPath object from Lua stack slot 1, raises a Lua error when it is absent, then reads or
 * writes one member. Setters take the new value from slot 3. The static paths dictionary is read
 * and written without any instance. GetPath and GetPathReversed forward a path name to the
 * matching static iTweenPath methods and return the result as an array.
 */
using System;
using LuaInterface;

public class iTweenPathWrap
{
	/// <summary>
	/// Called once per Lua state to publish the bindings under the global name iTweenPath, so it
	/// must run before any script touches that name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The "__eq" entry routes Lua's == on two wrapped objects to Lua_Eq instead of Lua's
		// default reference comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPath", GetPath),
			new LuaMethod("GetPathReversed", GetPathReversed),
			new LuaMethod("New", _CreateiTweenPath),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field maps a Lua-visible name to its getter and setter; paths is the only static
		// member here, and its accessors ignore the object in slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pathName", get_pathName, set_pathName),
			new LuaField("pathColor", get_pathColor, set_pathColor),
			new LuaField("nodes", get_nodes, set_nodes),
			new LuaField("nodeCount", get_nodeCount, set_nodeCount),
			new LuaField("paths", get_paths, set_paths),
			new LuaField("initialized", get_initialized, set_initialized),
			new LuaField("initialName", get_initialName, set_initialName),
			new LuaField("pathVisible", get_pathVisible, set_pathVisible),
		};

		LuaScriptMgr.RegisterLib(L, "iTweenPath", typeof(iTweenPath), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateiTweenPath(System.IntPtr L)
	{
		// Any Lua call to iTweenPath.New ends in this error, so scripts cannot create an
		// iTweenPath through this binding.
		LuaDLL.luaL_error(L, "iTweenPath class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(iTweenPath);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathName(System.IntPtr L)
	{
		// GetLuaObject yields null when slot 1 holds no wrapped object, and the cast then keeps
		// that null; each instance accessor below repeats this lookup and check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			// The message depends on what slot 1 holds: a table (such as the class table itself)
			// gets "unknown member name", while nil or any other value gets "attempt to index ...
			// on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.pathName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathColor on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.pathColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nodes(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nodes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nodes on a nil value");
			}
		}

		// Pushed with PushObject, the same call used for the static paths dictionary, instead of
		// Push.
		LuaScriptMgr.PushObject(L, obj.nodes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nodeCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nodeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nodeCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.nodeCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paths(System.IntPtr L)
	{
		// Static member, so no instance lookup or null check is done and the value is the same
		// whichever object the script reads it through.
		LuaScriptMgr.PushObject(L, iTweenPath.paths);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_initialized(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialized");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialized on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.initialized);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_initialName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.initialName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathVisible(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathVisible");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathVisible on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.pathVisible);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathName on a nil value");
			}
		}
		// Slot 1 is the target object and slot 2 is not read; the assigned value always comes from
		// slot 3.
		obj.pathName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathColor on a nil value");
			}
		}
		obj.pathColor = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nodes(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nodes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nodes on a nil value");
			}
		}
		// GetNetObject is given List<Vector3> as the expected type, and the result is cast to that
		// type before it replaces the node list.
		obj.nodes = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nodeCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nodeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nodeCount on a nil value");
			}
		}
		// Lua numbers arrive as double and the int cast truncates toward zero, e.g. 2.9 becomes 2
		// and -1.5 becomes -1.
		obj.nodeCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paths(System.IntPtr L)
	{
		// Replaces the one static dictionary, so the change is seen through every iTweenPath
		// instance and by later GetPath lookups.
		iTweenPath.paths = (System.Collections.Generic.Dictionary<string, iTweenPath>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, iTweenPath>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_initialized(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialized");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialized on a nil value");
			}
		}
		obj.initialized = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_initialName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialName on a nil value");
			}
		}
		obj.initialName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathVisible(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		iTweenPath obj = (iTweenPath)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pathVisible");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pathVisible on a nil value");
			}
		}
		obj.pathVisible = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPath(System.IntPtr L)
	{
		// Requires exactly one argument; the path name is then read as a Lua string from slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		UnityEngine.Vector3[] o = iTweenPath.GetPath(arg0);
		// The Vector3 array from iTweenPath.GetPath is pushed as the single return value.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPathReversed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Same argument handling as GetPath, but the points come from iTweenPath.GetPathReversed.
		UnityEngine.Vector3[] o = iTweenPath.GetPathReversed(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn anything that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which compares object identity and also treats
		// a destroyed object as equal to null. If neither argument is a UnityEngine.Object, both
		// sides are null and the result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
