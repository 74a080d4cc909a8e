/*
 * Exposes the per-canvas registry of drawable UI elements to Lua: Register publishes static
 * methods for adding, removing and listing the elements tied to a canvas, plus a read-only
 * accessor for the shared registry instance. Every callback works on statics, so slot 1 carries
 * the first argument rather than an instance.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicRegistryWrap
{
    public UnityEngine_UI_GraphicRegistryWrap() {}
	
	private static Type classType = typeof(UnityEngine.UI.GraphicRegistry);

	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RegisterGraphicForCanvas", RegisterGraphicForCanvas),
			new LuaMethod("UnregisterGraphicForCanvas", UnregisterGraphicForCanvas),
			new LuaMethod("GetGraphicsForCanvas", GetGraphicsForCanvas),
			new LuaMethod("New", _CreateUnityEngine_UI_GraphicRegistry),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("instance", get_instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.GraphicRegistry", typeof(UnityEngine.UI.GraphicRegistry), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_GraphicRegistry(IntPtr L)
	{
		// No constructor is exposed; scripts reach the registry only through the instance field or
		// the static methods.
		LuaDLL.luaL_error(L, "UnityEngine.UI.GraphicRegistry class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		// PushObject is used because the registry is a plain .NET object rather than a Unity
		// object.
		LuaScriptMgr.PushObject(L, UnityEngine.UI.GraphicRegistry.instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterGraphicForCanvas(IntPtr L)
	{
		// The canvas comes first and the element second, and both are read as Unity objects of the
		// expected type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Canvas));
		UnityEngine.UI.Graphic arg1 = (UnityEngine.UI.Graphic)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Graphic));
		UnityEngine.UI.GraphicRegistry.RegisterGraphicForCanvas(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnregisterGraphicForCanvas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Canvas));
		UnityEngine.UI.Graphic arg1 = (UnityEngine.UI.Graphic)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Graphic));
		UnityEngine.UI.GraphicRegistry.UnregisterGraphicForCanvas(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGraphicsForCanvas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Canvas));
		System.Collections.Generic.IList<UnityEngine.UI.Graphic> o = UnityEngine.UI.GraphicRegistry.GetGraphicsForCanvas(arg0);
		// The result goes back through PushObject as a single value, so the count returned is 1.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
