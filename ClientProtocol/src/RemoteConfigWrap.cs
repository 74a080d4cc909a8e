/// <summary>
/// Exposes the Unity component RemoteConfig to Lua by registering a library table named
/// "RemoteConfig" whose entries are static C# callbacks following the Lua C-function convention:
/// each reads its arguments from the Lua stack behind L and returns how many results it pushed.
/// Register must run against a Lua state before scripts can use these names; it pairs each method
/// name with a callback and each field name with a getter and an optional setter. Instance members
/// take the RemoteConfig object from stack index 1, and setters take the new value from index 3,
/// after the key at index 2. URLS and REMOTE_DATA_URL_DEBUG_NAME are static on RemoteConfig and
/// ignore the object, and the methods that take no self (DateToVersion, DateToVersionCode) read
/// their argument from index 1. Lua cannot construct a RemoteConfig, because the "New" entry only
/// raises an error.
/// </summary>
public class RemoteConfigWrap
{
	public RemoteConfigWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so that call does no typeof lookup each
	/// time.
	/// </summary>
	private static System.Type classType = typeof(RemoteConfig);

	public static void Register(System.IntPtr L)
	{
		// Method table: Lua-visible names mapped to the callbacks below; "New" maps to a callback
		// that always errors, and "__eq" is installed as the Lua equality metamethod.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(RemoteConfigWrap.Init)),
			new LuaMethod("Finish", new LuaInterface.LuaCSFunction(RemoteConfigWrap.Finish)),
			new LuaMethod("Download", new LuaInterface.LuaCSFunction(RemoteConfigWrap.Download)),
			new LuaMethod("Get", new LuaInterface.LuaCSFunction(RemoteConfigWrap.Get)),
			new LuaMethod("LocalConfigFile", new LuaInterface.LuaCSFunction(RemoteConfigWrap.LocalConfigFile)),
			new LuaMethod("DateToVersion", new LuaInterface.LuaCSFunction(RemoteConfigWrap.DateToVersion)),
			new LuaMethod("DateToVersionCode", new LuaInterface.LuaCSFunction(RemoteConfigWrap.DateToVersionCode)),
			new LuaMethod("CheckFrameVersion", new LuaInterface.LuaCSFunction(RemoteConfigWrap.CheckFrameVersion)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(RemoteConfigWrap._CreateRemoteConfig)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(RemoteConfigWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(RemoteConfigWrap.Lua_Eq))
		};
		// Field table: each entry gives a getter and a setter; FILE is given a null setter, so it
		// is the one read-only field here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("FILE", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_FILE), null),
			new LuaField("URLS", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_URLS), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_URLS)),
			new LuaField("REMOTE_DATA_URL_DEBUG_NAME", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_REMOTE_DATA_URL_DEBUG_NAME), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_REMOTE_DATA_URL_DEBUG_NAME)),
			new LuaField("LocalVersion", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_LocalVersion), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_LocalVersion)),
			new LuaField("RemoteVersion", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_RemoteVersion), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_RemoteVersion)),
			new LuaField("MiniVersion", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_MiniVersion), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_MiniVersion)),
			new LuaField("DownloadUrl", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_DownloadUrl), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_DownloadUrl)),
			new LuaField("RemoteDataUrl", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_RemoteDataUrl), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_RemoteDataUrl)),
			new LuaField("UpdatePath", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_UpdatePath), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_UpdatePath)),
			new LuaField("LuaMainFile", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_LuaMainFile), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_LuaMainFile)),
			new LuaField("Gateway", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_Gateway), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_Gateway)),
			new LuaField("LogServer", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_LogServer), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_LogServer)),
			new LuaField("IsUpdating", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_IsUpdating), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_IsUpdating)),
			new LuaField("RemoteDataUrlDebug", new LuaInterface.LuaCSFunction(RemoteConfigWrap.get_RemoteDataUrlDebug), new LuaInterface.LuaCSFunction(RemoteConfigWrap.set_RemoteDataUrlDebug))
		};
		// Registers everything under the global name "RemoteConfig", with MonoBehaviour passed as
		// the parent type of the registered class.
		LuaScriptMgr.RegisterLib(L, "RemoteConfig", typeof(RemoteConfig), reg, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRemoteConfig(System.IntPtr L)
	{
		// In the Lua C API luaL_error raises an error and unwinds instead of returning, so the
		// return below is not reached when the error is raised.
		LuaInterface.LuaDLL.luaL_error(L, "RemoteConfig class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// One value, the cached Type, is pushed, so the callback reports 1 result.
		LuaScriptMgr.Push(L, RemoteConfigWrap.classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FILE(System.IntPtr L)
	{
		// FILE is pushed as a fixed literal from this wrapper and is not read from RemoteConfig,
		// so changing it on the C# side does not change what Lua sees.
		LuaScriptMgr.Push(L, "RemoteConfig.txt");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_URLS(System.IntPtr L)
	{
		// The static array is converted with PushArray; no object on the stack is consulted, so
		// the field reads the same from any receiver.
		LuaScriptMgr.PushArray(L, RemoteConfig.URLS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_REMOTE_DATA_URL_DEBUG_NAME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, RemoteConfig.REMOTE_DATA_URL_DEBUG_NAME);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LocalVersion(System.IntPtr L)
	{
		// Index 1 holds the receiver of the field access, the object Lua indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		// Casting to UnityEngine.Object makes the comparison use Unity's overloaded ==, so a
		// destroyed component counts as null here as well as a true C# null.
		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			// A Lua table at index 1 is reported as an unknown member, while any other value, such
			// as nil, is reported as indexing a nil value; every getter and setter below repeats
			// this same check with its own member name.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LocalVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LocalVersion on a nil value");
			}
		}

		// Reached only when self passed the null check, since luaL_error above does not return.
		LuaScriptMgr.Push(L, self.LocalVersion);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RemoteVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteVersion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.RemoteVersion);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MiniVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name MiniVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index MiniVersion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.MiniVersion);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DownloadUrl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DownloadUrl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DownloadUrl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.DownloadUrl);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RemoteDataUrl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteDataUrl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteDataUrl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.RemoteDataUrl);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpdatePath(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpdatePath");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpdatePath on a nil value");
			}
		}

		// UpdatePath is a List<string> and goes through PushObject, unlike the string fields that
		// use Push, so Lua receives the list as an object rather than a string.
		LuaScriptMgr.PushObject(L, self.UpdatePath);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LuaMainFile(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LuaMainFile");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LuaMainFile on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.LuaMainFile);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Gateway(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Gateway");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Gateway on a nil value");
			}
		}

		// Gateway holds a List<NetworkAddress>, so it is pushed with PushObject as well.
		LuaScriptMgr.PushObject(L, self.Gateway);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LogServer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LogServer");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LogServer on a nil value");
			}
		}

		// LogServer is pushed the same way as Gateway, as a list object.
		LuaScriptMgr.PushObject(L, self.LogServer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsUpdating(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsUpdating");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsUpdating on a nil value");
			}
		}

		// The bool is pushed as a Lua boolean through the Push overload.
		LuaScriptMgr.Push(L, self.IsUpdating);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RemoteDataUrlDebug(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteDataUrlDebug");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteDataUrlDebug on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.RemoteDataUrlDebug);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_URLS(System.IntPtr L)
	{
		// Static setter: for an assignment the stack holds object, key, value, so the new array is
		// read from index 3, and index 1 is neither read nor checked.
		RemoteConfig.URLS = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_REMOTE_DATA_URL_DEBUG_NAME(System.IntPtr L)
	{
		// Same layout as set_URLS: the string at index 3 replaces the static value shared by every
		// instance.
		RemoteConfig.REMOTE_DATA_URL_DEBUG_NAME = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LocalVersion(System.IntPtr L)
	{
		// Setters repeat the getter check so that an assignment through a nil or destroyed object
		// raises a Lua error before the field is touched.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LocalVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LocalVersion on a nil value");
			}
		}

		// Index 2 holds the key "LocalVersion" and is skipped; the new value comes from index 3.
		self.LocalVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RemoteVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteVersion on a nil value");
			}
		}

		self.RemoteVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MiniVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name MiniVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index MiniVersion on a nil value");
			}
		}

		self.MiniVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DownloadUrl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DownloadUrl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DownloadUrl on a nil value");
			}
		}

		self.DownloadUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RemoteDataUrl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteDataUrl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteDataUrl on a nil value");
			}
		}

		self.RemoteDataUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UpdatePath(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpdatePath");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpdatePath on a nil value");
			}
		}

		// GetNetObject is asked for a List<string>, and the result is cast to that type before it
		// replaces the whole list on self.
		self.UpdatePath = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LuaMainFile(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LuaMainFile");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LuaMainFile on a nil value");
			}
		}

		self.LuaMainFile = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Gateway(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Gateway");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Gateway on a nil value");
			}
		}

		// Gateway is replaced as a whole list fetched as List<NetworkAddress>; the existing list
		// is not merged with the new one.
		self.Gateway = (System.Collections.Generic.List<NetworkAddress>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<NetworkAddress>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LogServer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LogServer");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LogServer on a nil value");
			}
		}

		// Same pattern as set_Gateway, with the list stored into LogServer.
		self.LogServer = (System.Collections.Generic.List<NetworkAddress>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<NetworkAddress>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsUpdating(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsUpdating");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsUpdating on a nil value");
			}
		}

		// GetBoolean converts the value at index 3 before it is stored in IsUpdating.
		self.IsUpdating = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RemoteDataUrlDebug(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RemoteConfig self = (RemoteConfig)o;

		if ((UnityEngine.Object)(self) == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RemoteDataUrlDebug");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RemoteDataUrlDebug on a nil value");
			}
		}

		self.RemoteDataUrlDebug = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Exactly one argument, the receiver, is expected, which Lua passes when the method is
		// called with colon syntax; a call with any other count fails this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves index 1 to the component and is given the type name
		// "RemoteConfig".
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		obj.Init();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Finish(System.IntPtr L)
	{
		// Finish is bound the same way as Init: one argument, the receiver, and no results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		obj.Finish();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Download(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		// Download returns an IEnumerator; the wrapper only pushes it back to Lua and does not
		// step through it, so advancing it is left to whoever receives it.
		System.Collections.IEnumerator o = obj.Download();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		// The second argument is read as a string and passed to Get, which returns a List<string>
		// pushed back as an object.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.List<string> o = obj.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LocalConfigFile(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		// Like Download, LocalConfigFile yields an enumerator that is returned to Lua without
		// being advanced here.
		System.Collections.IEnumerator o = obj.LocalConfigFile();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DateToVersion(System.IntPtr L)
	{
		// Static method: the single argument is the date string at index 1, with no receiver, so
		// Lua calls it with dot syntax.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = RemoteConfig.DateToVersion(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DateToVersionCode(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Same argument handling as DateToVersion, but the result is an int pushed as a Lua
		// number.
		int o = RemoteConfig.DateToVersionCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckFrameVersion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance call with no return value, so the callback reports 0 results.
		RemoteConfig obj = (RemoteConfig)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RemoteConfig");
		obj.CheckFrameVersion();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal, and a destroyed component also compares equal to nil through
		// Unity's == operator.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
