/*
 * Exposes a UI hit-testing component to Lua: Register builds tables of callable methods and
 * property accessors and hands them to LuaScriptMgr under the component's full type name, and
 * every other method is a callback that Lua invokes with the instance or arguments on its stack.
 * Each callback reads its inputs by stack slot, calls the component, pushes any result back and
 * returns how many values it pushed. Register must run against a Lua state before scripts touch
 * the type, since the callbacks are reachable only through the tables it registers.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicRaycasterWrap
{
    public UnityEngine_UI_GraphicRaycasterWrap() {}
	
	/// <summary>
	/// Cached once and pushed as-is by GetClassType.
	/// </summary>
	private static Type classType = typeof(UnityEngine.UI.GraphicRaycaster);

	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Raycast", Lua_UnityEngine_UI_GraphicRaycaster_Raycast),
			new LuaMethod("New", _CreateUnityEngine_UI_GraphicRaycaster),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A null setter makes a property read-only from Lua, so only ignoreReversedGraphics and
		// blockingObjects can be assigned by scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("sortOrderPriority", get_sortOrderPriority, null),
			new LuaField("renderOrderPriority", get_renderOrderPriority, null),
			new LuaField("ignoreReversedGraphics", get_ignoreReversedGraphics, set_ignoreReversedGraphics),
			new LuaField("blockingObjects", get_blockingObjects, set_blockingObjects),
			new LuaField("eventCamera", get_eventCamera, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.GraphicRaycaster", typeof(UnityEngine.UI.GraphicRaycaster), regs, fields, typeof(UnityEngine.EventSystems.BaseRaycaster));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_GraphicRaycaster(IntPtr L)
	{
		// Scripts cannot create this component and must work with an existing instance, so New
		// always reports an error.
		LuaDLL.luaL_error(L, "UnityEngine.UI.GraphicRaycaster class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortOrderPriority(IntPtr L)
	{
		// Slot 1 holds the value being indexed; when it does not resolve to a raycaster, a table
		// there is reported as an unknown member and anything else as indexing nil, and the
		// accessors below repeat this same check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sortOrderPriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sortOrderPriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sortOrderPriority);
		// The return value counts the values pushed onto the Lua stack, here the single property
		// value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderOrderPriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderOrderPriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderOrderPriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.renderOrderPriority);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreReversedGraphics(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreReversedGraphics");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ignoreReversedGraphics on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ignoreReversedGraphics);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockingObjects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blockingObjects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blockingObjects on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.blockingObjects);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.eventCamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreReversedGraphics(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreReversedGraphics");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ignoreReversedGraphics on a nil value");
			}
		}

		// An assignment arrives as object, key, value, so slot 3 holds the new value while slot 2
		// holds the member name.
		obj.ignoreReversedGraphics = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockingObjects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blockingObjects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blockingObjects on a nil value");
			}
		}

		// GetNetObject yields a boxed value that is read as int and then cast to the enum.
		obj.blockingObjects = (UnityEngine.UI.GraphicRaycaster.BlockingObjects)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_UnityEngine_UI_GraphicRaycaster_Raycast(IntPtr L)
	{
		// Exactly three stack values are required: the raycaster, the pointer event data and the
		// list to fill.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.GraphicRaycaster");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult> arg1 = (System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>));
		// Hits are appended to the list the caller passed in and nothing is pushed, so a script
		// supplies a list and reads it afterwards, and the callback returns 0.
		obj.Raycast(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns anything that is not a Unity object into null, and Unity's overloaded
		// equality then also treats a destroyed object as equal to null.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o3 = o1 == o2;
		LuaScriptMgr.Push(L, o3);
		return 1;
	}
}
