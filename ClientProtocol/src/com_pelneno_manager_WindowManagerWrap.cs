/*
 * Exposes the Unity component com.pelneno.manager.WindowManager to Lua scripts through
 * LuaInterface. Register builds a table of C# callbacks and one field accessor pair, then hands
 * them to LuaScriptMgr.RegisterLib under the dotted class name. The instance-method callbacks
 * treat Lua stack slot 1 as the WindowManager receiver and read the remaining slots as arguments.
 * Each then calls the matching instance method and pushes any result back, returning how many
 * values it left on the stack. Overloaded methods are chosen by argument count and then by
 * CheckTypes. Lua code cannot construct the class and must obtain an existing instance from
 * elsewhere.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding class with no state other than the cached Type; all members are callbacks that
/// take the raw Lua state pointer.
/// </summary>
public class com_pelneno_manager_WindowManagerWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code uses with the callback that runs. "New" is routed to
		// a callback that always raises an error, and "__eq" supplies the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddPanel", AddPanel),
			new LuaMethod("CreatePanel", CreatePanel),
			new LuaMethod("CreatePanelCallLua", CreatePanelCallLua),
			new LuaMethod("Contains", Contains),
			new LuaMethod("DestroyPanelByName", DestroyPanelByName),
			new LuaMethod("DestroyPanelTo", DestroyPanelTo),
			new LuaMethod("DestroyAllPanel", DestroyAllPanel),
			new LuaMethod("DestroyCurrentPanel", DestroyCurrentPanel),
			new LuaMethod("GetCurrentPanel", GetCurrentPanel),
			new LuaMethod("Init", Init),
			new LuaMethod("Finish", Finish),
			new LuaMethod("NewWindow", NewWindow),
			new LuaMethod("SetUiEnable", SetUiEnable),
			new LuaMethod("SetRepUiEnable", SetRepUiEnable),
			new LuaMethod("GetCurrentWindow", GetCurrentWindow),
			new LuaMethod("ReplayBar", ReplayBar),
			new LuaMethod("MsgBox", MsgBox),
			new LuaMethod("FrameUpdateMsgBox", FrameUpdateMsgBox),
			new LuaMethod("BeginLoading", BeginLoading),
			new LuaMethod("EndLoading", EndLoading),
			new LuaMethod("New", _Createcom_pelneno_manager_WindowManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// m_isEndLoading is the only field exposed. Lua reads of it go through the getter and
		// assignments go through the setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_isEndLoading", get_m_isEndLoading, set_m_isEndLoading),
		};

		// Registration names UnityEngine.MonoBehaviour as the base type, alongside the method and
		// field tables built above.
		LuaScriptMgr.RegisterLib(L, "com.pelneno.manager.WindowManager", typeof(com.pelneno.manager.WindowManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createcom_pelneno_manager_WindowManager(IntPtr L)
	{
		// luaL_error raises a Lua error instead of returning normally, so any Lua call to
		// WindowManager.New fails with this message. The return 0 only satisfies the C# signature.
		LuaDLL.luaL_error(L, "com.pelneno.manager.WindowManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(com.pelneno.manager.WindowManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_isEndLoading(IntPtr L)
	{
		// For a field read, slot 1 holds the object being indexed. A null result means it is not a
		// live WindowManager.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the field was read on the class table itself rather than on
			// an instance. Anything else is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_isEndLoading");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_isEndLoading on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_isEndLoading);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_isEndLoading(IntPtr L)
	{
		// The setter starts with the same receiver check as the getter, so both report an invalid
		// receiver with identical messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_isEndLoading");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_isEndLoading on a nil value");
			}
		}

		// An assignment arrives as (object, key, value) on the stack, so the new value is in slot
		// 3 and slot 2 holds the field name.
		obj.m_isEndLoading = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPanel(IntPtr L)
	{
		// The count includes the receiver, so the two-argument AddPanel overloads both arrive with
		// 3 values on the stack.
		int count = LuaDLL.lua_gettop(L);

		// The string overload is tested first, so if CheckTypes accepts the third value for both
		// overloads, the string version is the one called.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(UnityEngine.GameObject), typeof(string)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetLuaObject(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			obj.AddPanel(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(UnityEngine.GameObject), typeof(int)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetLuaObject(L, 2);
			// lua_tonumber yields a double, and the cast truncates toward zero: a Lua value of 2.7
			// reaches AddPanel as 2, and -1.5 as -1.
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			obj.AddPanel(arg0, arg1);
			return 0;
		}
		else
		{
			// Reached when the count is not 3 or the argument types match neither overload.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.WindowManager.AddPanel");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePanel(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The three-argument form runs no CheckTypes. Converting slots 2 to 4 is left entirely to
		// the getter calls.
		if (count == 4)
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.CreatePanel(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(string), typeof(string), typeof(bool), typeof(string)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			// CheckTypes has already confirmed slot 4, so the plain lua_toboolean read is used
			// here.
			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			string arg3 = LuaScriptMgr.GetString(L, 5);
			obj.CreatePanel(arg0, arg1, arg2, arg3);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(string), typeof(string), typeof(bool), typeof(int)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			// As in AddPanel, a fractional Lua number is truncated when it becomes the int
			// argument.
			int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
			obj.CreatePanel(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.WindowManager.CreatePanel");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePanelCallLua(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Mirrors CreatePanel, except that slot 4 carries a Lua function, which is wrapped as a
		// LuaFunction and passed to the C# method.
		if (count == 4)
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			obj.CreatePanelCallLua(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(string), typeof(string), typeof(LuaFunction), typeof(string)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.ToLuaFunction(L, 4);
			string arg3 = LuaScriptMgr.GetString(L, 5);
			obj.CreatePanelCallLua(arg0, arg1, arg2, arg3);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(com.pelneno.manager.WindowManager), typeof(string), typeof(string), typeof(LuaFunction), typeof(int)))
		{
			com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.ToLuaFunction(L, 4);
			int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
			obj.CreatePanelCallLua(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.WindowManager.CreatePanelCallLua");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		// CheckArgsCount requires exactly this many stack values, receiver included, so Contains
		// takes one argument from Lua. Its bool result is pushed as the single return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyPanelByName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.DestroyPanelByName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyPanelTo(IntPtr L)
	{
		// Forwards the name string to DestroyPanelTo with no further processing.
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.DestroyPanelTo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyAllPanel(IntPtr L)
	{
		// The single counted value is the receiver. The panel-destroying methods that take no
		// arguments follow this same pattern.
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		obj.DestroyAllPanel();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyCurrentPanel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		obj.DestroyCurrentPanel();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPanel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		// The returned GameObject is pushed whether or not it is null, and the callback always
		// reports one result.
		UnityEngine.GameObject o = obj.GetCurrentPanel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init and Finish are forwarded as plain calls. Nothing here enforces the order in which
		// they are called.
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		obj.Finish();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// NewWindow takes a string and returns the GameObject produced by the instance method,
		// pushed as one value.
		UnityEngine.GameObject o = obj.NewWindow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUiEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		// SetUiEnable and SetRepUiEnable read slot 2 with GetBoolean and forward it unchanged.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetUiEnable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRepUiEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetRepUiEnable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		UnityEngine.GameObject o = obj.GetCurrentWindow();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplayBar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		// ReplayBar takes no arguments beyond the receiver and returns the GameObject produced by
		// the instance method.
		UnityEngine.GameObject o = obj.ReplayBar();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MsgBox(IntPtr L)
	{
		// Exactly three arguments are required: message text, close callback, and box type. The
		// close callback slot may hold a Lua function or a .NET delegate object.
		LuaScriptMgr.CheckArgsCount(L, 4);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		WindowMsgBox.OnCloseDelegate arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A value that is not a Lua function is fetched as an existing OnCloseDelegate object from
		// the bridge.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (WindowMsgBox.OnCloseDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WindowMsgBox.OnCloseDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// A Lua function is wrapped in a C# closure that captures both the function and L.
			// Whenever the delegate runs, BeginPCall records the stack top and the MsgBoxReturn
			// value is pushed as the one argument. PCall then calls the function, and EndPCall
			// restores the stack to the recorded top.
			arg1 = (MsgBoxReturn param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top1, 1);
				func.EndPCall(top1);
			}
		 ;
		}

		// The box type comes from slot 4 as a boxed .NET enum value and is unboxed by the cast.
		MsgBoxType arg2 = (MsgBoxType)LuaScriptMgr.GetNetObject(L, 4, typeof(MsgBoxType));
		// The GameObject returned by MsgBox is the one value handed back to Lua.
		UnityEngine.GameObject o = obj.MsgBox(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FrameUpdateMsgBox(IntPtr L)
	{
		// Same argument handling as MsgBox, including the closure that forwards MsgBoxReturn to a
		// Lua function. Only the instance method called at the end differs.
		LuaScriptMgr.CheckArgsCount(L, 4);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		WindowMsgBox.OnCloseDelegate arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (WindowMsgBox.OnCloseDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(WindowMsgBox.OnCloseDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (MsgBoxReturn param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top1, 1);
				func.EndPCall(top1);
			}
		 ;
		}

		MsgBoxType arg2 = (MsgBoxType)LuaScriptMgr.GetNetObject(L, 4, typeof(MsgBoxType));
		// The result of FrameUpdateMsgBox is pushed as the single return value.
		UnityEngine.GameObject o = obj.FrameUpdateMsgBox(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		// BeginLoading forwards one string. EndLoading below takes no arguments, and
		// m_isEndLoading is reachable separately through the field accessors.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.BeginLoading(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.WindowManager obj = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.WindowManager");
		obj.EndLoading();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null. Two such values
		// therefore compare equal, because null == null is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed Unity object compares equal
		// to null, not only to itself.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
