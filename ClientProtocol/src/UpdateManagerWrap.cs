/*
 * Exposes the UpdateManager component to Lua scripts through LuaScriptMgr, so Lua code can call
 * its download, size and delete operations and read or write its public fields. Register builds a
 * method table and a field table and registers both under the Lua name "UpdateManager", with
 * MonoBehaviour as the base type. Each callback reads its arguments from the Lua stack, calls the
 * matching UpdateManager member, and returns the number of values it pushed back. Index 1 holds
 * the UpdateManager instance ("self"); field setters read the assigned value from index 3.
 */
using System;
using LuaInterface;

public class UpdateManagerWrap
{
	/// <summary>
	/// Cached type object that GetClassType hands to Lua.
	/// </summary>
	static Type classType = typeof(UpdateManager);

	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback. "New" maps to a callback that
		// always raises an error. "__eq" makes Lua's == operator use Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetActive", new LuaCSFunction(SetActive)),
			new LuaMethod("DownloadGame", new LuaCSFunction(DownloadGame)),
			new LuaMethod("DownloadFiles", new LuaCSFunction(DownloadFiles)),
			new LuaMethod("NeedDownload", new LuaCSFunction(NeedDownload)),
			new LuaMethod("GetGameSize", new LuaCSFunction(GetGameSize)),
			new LuaMethod("DeleteGame", new LuaCSFunction(DeleteGame)),
			new LuaMethod("New", new LuaCSFunction(_CreateUpdateManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		// Each field pairs a getter and a setter callback. "instance" is static and ignores self;
		// the other four read or write the object at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("instance", new LuaCSFunction(get_instance), new LuaCSFunction(set_instance)),
			new LuaField("isDownloadComplete", new LuaCSFunction(get_isDownloadComplete), new LuaCSFunction(set_isDownloadComplete)),
			new LuaField("needDownload", new LuaCSFunction(get_needDownload), new LuaCSFunction(set_needDownload)),
			new LuaField("userSelectUpdate", new LuaCSFunction(get_userSelectUpdate), new LuaCSFunction(set_userSelectUpdate)),
			new LuaField("DownloadSize", new LuaCSFunction(get_DownloadSize), new LuaCSFunction(set_DownloadSize)),
		};

		// Passing MonoBehaviour as the base type registers UpdateManager as a subclass of that
		// type on the Lua side.
		LuaScriptMgr.RegisterLib(L, "UpdateManager", typeof(UpdateManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUpdateManager(IntPtr L)
	{
		// The component is never built from Lua; scripts reach it through the instance field.
		LuaDLL.luaL_error(L, "UpdateManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because it leaves exactly one value on the Lua stack for the caller.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		// Static field, so no self argument is read from the stack.
		LuaScriptMgr.Push(L, UpdateManager.instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDownloadComplete(IntPtr L)
	{
		// Self comes from stack index 1. The cast to UpdateManager means a non-null object of
		// another type makes the cast throw instead of reaching the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			// The error text depends on what self was. A table gets "unknown member name", while
			// nil or any other value that yields no object gets "attempt to index … on a nil
			// value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isDownloadComplete");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDownloadComplete on a nil value");
			}
		}

		// Reached once obj is non-null. The same guard pattern repeats in every instance getter
		// and setter below.
		LuaScriptMgr.Push(L, obj.isDownloadComplete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needDownload(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needDownload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needDownload on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needDownload);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userSelectUpdate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userSelectUpdate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userSelectUpdate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userSelectUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DownloadSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DownloadSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DownloadSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DownloadSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		// The value to assign sits at stack index 3, the same slot the instance setters read.
		UpdateManager.instance = (UpdateManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(UpdateManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDownloadComplete(IntPtr L)
	{
		// Setters run the same self check as the getters before writing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isDownloadComplete");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDownloadComplete on a nil value");
			}
		}

		// The new value is read from stack index 3.
		obj.isDownloadComplete = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needDownload(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needDownload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needDownload on a nil value");
			}
		}

		obj.needDownload = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userSelectUpdate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userSelectUpdate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userSelectUpdate on a nil value");
			}
		}

		obj.userSelectUpdate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DownloadSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UpdateManager obj = (UpdateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DownloadSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DownloadSize on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float. For example, 1.1 becomes the
		// nearest float, about 1.10000002.
		obj.DownloadSize = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		// The count includes self, so 2 means self plus one boolean.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetActive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Lua callback is handed to DownloadGame unchanged. The wrapper itself never invokes
		// it.
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.DownloadGame(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadFiles(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The IEnumerator is created and pushed to Lua without being iterated here. Nothing runs
		// until the caller steps or schedules it.
		System.Collections.IEnumerator o = obj.DownloadFiles(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NeedDownload(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.IEnumerator o = obj.NeedDownload(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameSize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The long size is pushed as a Lua number.
		long o = obj.GetGameSize(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UpdateManager obj = (UpdateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UpdateManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.DeleteGame(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null for anything that is not a UnityEngine.Object. Two such operands
		// therefore both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so the result is Unity's object equality rather
		// than a plain C# reference check.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
