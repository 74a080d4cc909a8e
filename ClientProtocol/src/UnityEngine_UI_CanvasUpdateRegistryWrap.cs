/*
 * Binds the registry's static API to a Lua library table: Register, run once per Lua state, maps
 * each script name to a static callback here and adds a read-only instance field. Each callback
 * reads its arguments from the Lua stack, calls the matching registry method, pushes any result
 * and returns how many values it pushed. The callbacks keep no state, so they may run in any order
 * after registration.
 */
using LuaInterface;

public class UnityEngine_UI_CanvasUpdateRegistryWrap
{
	static System.Type classType = typeof(UnityEngine.UI.CanvasUpdateRegistry);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RegisterCanvasElementForLayoutRebuild", RegisterCanvasElementForLayoutRebuild),
			new LuaMethod("RegisterCanvasElementForGraphicRebuild", RegisterCanvasElementForGraphicRebuild),
			new LuaMethod("UnRegisterCanvasElementForRebuild", UnRegisterCanvasElementForRebuild),
			new LuaMethod("IsRebuildingLayout", IsRebuildingLayout),
			new LuaMethod("IsRebuildingGraphics", IsRebuildingGraphics),
			new LuaMethod("New", _CreateUnityEngine_UI_CanvasUpdateRegistry),
			new LuaMethod("GetClassType", GetClassType),
		};
		// The setter slot is null, so scripts can read instance but cannot assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("instance", get_instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.CanvasUpdateRegistry", typeof(UnityEngine.UI.CanvasUpdateRegistry), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Lets native Lua code call this static method on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_CanvasUpdateRegistry(System.IntPtr L)
	{
		// Scripts that call New get a Lua error rather than an object, so they must go through the
		// instance field.
		LuaDLL.luaL_error(L, "UnityEngine.UI.CanvasUpdateRegistry class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UnityEngine.UI.CanvasUpdateRegistry.instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterCanvasElementForLayoutRebuild(System.IntPtr L)
	{
		// Exactly one argument is required, so a colon call fails this check because it passes the
		// receiver as an extra argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The element at stack index 1 is cast to the interface, and returning 0 means nothing is
		// pushed back.
		UnityEngine.UI.ICanvasElement arg0 = (UnityEngine.UI.ICanvasElement)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.UI.ICanvasElement));
		UnityEngine.UI.CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterCanvasElementForGraphicRebuild(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.UI.ICanvasElement arg0 = (UnityEngine.UI.ICanvasElement)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.UI.ICanvasElement));
		UnityEngine.UI.CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterCanvasElementForRebuild(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.UI.ICanvasElement arg0 = (UnityEngine.UI.ICanvasElement)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.UI.ICanvasElement));
		UnityEngine.UI.CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRebuildingLayout(System.IntPtr L)
	{
		// No arguments are allowed, and the bool is pushed as the single result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingLayout();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRebuildingGraphics(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingGraphics();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
