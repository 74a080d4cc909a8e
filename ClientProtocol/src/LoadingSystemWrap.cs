/*
 * Exposes the Unity LoadingSystem component to Lua scripts. Register gives LuaScriptMgr a table of
 * method callbacks and a table of getter and setter pairs, with MonoBehaviour as the base type.
 * Each callback reads its arguments from the Lua stack L, calls or reads the matching member of
 * LoadingSystem, pushes any result and returns the number of values it pushed. Instance getters
 * and setters take the target object from stack slot 1 and raise a Lua error when it is missing,
 * and setters read the new value from slot 3. New only raises an error, so Lua has to work with an
 * existing LoadingSystem, such as the static instance.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LoadingSystemWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same System.Type on every call without calling
	/// typeof again.
	/// </summary>
	private static Type classType = typeof(LoadingSystem);

	public LoadingSystemWrap()
	{
	}

	/// <summary>
	/// Must run against a Lua state before any script touches LoadingSystem. The first array binds
	/// Lua method names to the static callbacks below, and the second pairs each field name with
	/// its get_ and set_ callbacks. Passing typeof(MonoBehaviour) names the base type for the
	/// registered class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LoadingSystem", typeof(LoadingSystem), new LuaMethod[]
		{
			new LuaMethod("SetMsg", new LuaCSFunction(LoadingSystemWrap.SetMsg)),
			new LuaMethod("Begin", new LuaCSFunction(LoadingSystemWrap.Begin)),
			new LuaMethod("End", new LuaCSFunction(LoadingSystemWrap.End)),
			new LuaMethod("SetTipActive", new LuaCSFunction(LoadingSystemWrap.SetTipActive)),
			new LuaMethod("GetTipActive", new LuaCSFunction(LoadingSystemWrap.GetTipActive)),
			new LuaMethod("ChangeTip", new LuaCSFunction(LoadingSystemWrap.ChangeTip)),
			new LuaMethod("New", new LuaCSFunction(LoadingSystemWrap._CreateLoadingSystem)),
			new LuaMethod("GetClassType", new LuaCSFunction(LoadingSystemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(LoadingSystemWrap.Lua_Eq))
		}, new LuaField[]
		{
			new LuaField("instance", new LuaCSFunction(LoadingSystemWrap.get_instance), new LuaCSFunction(LoadingSystemWrap.set_instance)),
			new LuaField("m_Loading", new LuaCSFunction(LoadingSystemWrap.get_m_Loading), new LuaCSFunction(LoadingSystemWrap.set_m_Loading)),
			new LuaField("m_Text", new LuaCSFunction(LoadingSystemWrap.get_m_Text), new LuaCSFunction(LoadingSystemWrap.set_m_Text)),
			new LuaField("noticel", new LuaCSFunction(LoadingSystemWrap.get_noticel), new LuaCSFunction(LoadingSystemWrap.set_noticel)),
			new LuaField("LoadingStyle", new LuaCSFunction(LoadingSystemWrap.get_LoadingStyle), new LuaCSFunction(LoadingSystemWrap.set_LoadingStyle)),
			new LuaField("LoadingText", new LuaCSFunction(LoadingSystemWrap.get_LoadingText), new LuaCSFunction(LoadingSystemWrap.set_LoadingText)),
			new LuaField("LoadingProgress", new LuaCSFunction(LoadingSystemWrap.get_LoadingProgress), new LuaCSFunction(LoadingSystemWrap.set_LoadingProgress)),
			new LuaField("IsShowProgress", new LuaCSFunction(LoadingSystemWrap.get_IsShowProgress), new LuaCSFunction(LoadingSystemWrap.set_IsShowProgress)),
			new LuaField("Progress", new LuaCSFunction(LoadingSystemWrap.get_Progress), new LuaCSFunction(LoadingSystemWrap.set_Progress))
		}, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Bound to Lua's LoadingSystem.New. It has no construction path and only raises a Lua error,
	/// so scripts must obtain the component from Unity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLoadingSystem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LoadingSystem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value to Lua, the cached System.Type of LoadingSystem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, LoadingSystemWrap.classType);
		return 1;
	}

	/// <summary>
	/// Reads the static field, so it needs no self argument. The cast to UnityEngine.Object selects
	/// the Push overload for Unity objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, (UnityEngine.Object)LoadingSystem.instance);
		return 1;
	}

	/// <summary>
	/// Getter shared pattern: slot 1 holds the Lua value being indexed, and GetLuaObject maps it
	/// back to the C# object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Loading(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		// Because LoadingSystem derives from a Unity object type, this comparison uses Unity's
		// overloaded equality, so a destroyed component counts as null here too.
		bool flag = loadingSystem == null;
		if (flag)
		{
			// The two messages separate the cases. A plain Lua table in slot 1 means a script
			// looked up a name this class does not provide, while any other value is reported as
			// indexing nil.
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Loading");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Loading on a nil value");
			}
		}
		// Pushes the Image reference as a Unity object and returns 1, the count of values pushed.
		LuaScriptMgr.Push(L, (UnityEngine.Object)loadingSystem.m_Loading);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Text(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Text on a nil value");
			}
		}
		LuaScriptMgr.Push(L, (UnityEngine.Object)loadingSystem.m_Text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_noticel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name noticel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticel on a nil value");
			}
		}
		LuaScriptMgr.Push(L, (UnityEngine.Object)loadingSystem.noticel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadingStyle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingStyle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingStyle on a nil value");
			}
		}
		// Array fields are pushed with PushArray rather than Push, so Lua receives the whole
		// GameObject array as a single value.
		LuaScriptMgr.PushArray(L, loadingSystem.LoadingStyle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadingText(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingText");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingText on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, loadingSystem.LoadingText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadingProgress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingProgress on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, loadingSystem.LoadingProgress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShowProgress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowProgress on a nil value");
			}
		}
		// A C# bool is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, loadingSystem.IsShowProgress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Progress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name Progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Progress on a nil value");
			}
		}
		LuaScriptMgr.Push(L, loadingSystem.Progress);
		return 1;
	}

	/// <summary>
	/// Setter for the static field. Under the property-assignment convention the stack holds self,
	/// key and value, so the value is read from slot 3 and slots 1 and 2 are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		LoadingSystem.instance = (LoadingSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(LoadingSystem));
		return 0;
	}

	/// <summary>
	/// Each instance setter repeats the getter's null check on slot 1 before it assigns anything,
	/// then returns 0 because it pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Loading(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Loading");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Loading on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as the requested Unity type, here UnityEngine.UI.Image, and
		// the result is cast to that type before it is stored.
		loadingSystem.m_Loading = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Text(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Text on a nil value");
			}
		}
		loadingSystem.m_Text = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_noticel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name noticel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticel on a nil value");
			}
		}
		loadingSystem.noticel = (NoticelUILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(NoticelUILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoadingStyle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingStyle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingStyle on a nil value");
			}
		}
		// The Lua value in slot 3 is converted to a GameObject array by GetArrayObject and
		// replaces the existing array as a whole; elements are not merged in.
		loadingSystem.LoadingStyle = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoadingText(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingText");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingText on a nil value");
			}
		}
		loadingSystem.LoadingText = LuaScriptMgr.GetArrayObject<UnityEngine.UI.Text>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoadingProgress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingProgress on a nil value");
			}
		}
		loadingSystem.LoadingProgress = LuaScriptMgr.GetArrayObject<UnityEngine.UI.Slider>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsShowProgress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowProgress on a nil value");
			}
		}
		// Slot 3 is read as a Lua boolean.
		loadingSystem.IsShowProgress = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Progress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)luaObject;
		bool flag = loadingSystem == null;
		if (flag)
		{
			bool flag2 = LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name Progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Progress on a nil value");
			}
		}
		// Lua numbers arrive as double and are narrowed to float, so precision beyond float is
		// dropped; for example, 0.1 is stored as the nearest float value.
		loadingSystem.Progress = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects self in slot 1 and the message string in slot 2. It forwards the string to
	/// LoadingSystem.SetMsg and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMsg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		string @string = LuaScriptMgr.GetLuaString(L, 2);
		loadingSystem.SetMsg(@string);
		return 0;
	}

	/// <summary>
	/// Chooses between the two C# overloads by counting stack values, because Lua has no overload
	/// resolution of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Begin(IntPtr L)
	{
		// lua_gettop gives the number of arguments including self. One value means a bare Begin(),
		// two means Begin with a number, and any other count raises a Lua error.
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 1;
		if (flag)
		{
			LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
			loadingSystem.Begin();
			return 0;
		}
		bool flag2 = num == 2;
		if (!flag2)
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LoadingSystem.Begin");
			return 0;
		}
		LoadingSystem loadingSystem2 = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		// The Lua number is truncated toward zero when cast to int, so 2.9 becomes 2 and -1.5
		// becomes -1.
		int @int = (int)LuaScriptMgr.GetNumber(L, 2);
		loadingSystem2.Begin(@int);
		return 0;
	}

	/// <summary>
	/// Takes only self and calls End, pushing no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int End(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		loadingSystem.End();
		return 0;
	}

	/// <summary>
	/// Slot 2 is read as a boolean and passed to SetTipActive, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTipActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		loadingSystem.SetTipActive(boolean);
		return 0;
	}

	/// <summary>
	/// Returns one Lua boolean taken from GetTipActive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTipActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		bool tipActive = loadingSystem.GetTipActive();
		LuaScriptMgr.Push(L, tipActive);
		return 1;
	}

	/// <summary>
	/// Takes only self and calls ChangeTip with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeTip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LoadingSystem loadingSystem = (LoadingSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoadingSystem");
		loadingSystem.ChangeTip();
		return 0;
	}

	/// <summary>
	/// Bound to the __eq metamethod, so Lua's == on two wrapped LoadingSystem values runs this. It
	/// pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null rather than
		// throwing, so two such values both end up null.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded operator decides the result. Two null operands compare equal, and a
		// destroyed object also compares equal to null.
		bool flag = @object == object2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
