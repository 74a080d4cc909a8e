/*
 * Exposes the Unity MonoBehaviour TxtManager to Lua. Register builds a table of named static
 * callbacks and passes it to LuaScriptMgr.RegisterLib under the global name "TxtManager", with
 * MonoBehaviour as the base. Each callback checks the argument count on the Lua stack and reads
 * slot 1 as the TxtManager instance. It then calls the matching instance method and returns how
 * many values it pushed back, 0 or 1.
 */
using System;
using LuaInterface;

public class TxtManagerWrap
{
	public TxtManagerWrap() { }

	/// <summary>
	/// Cached so GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(TxtManager);

    public static void Register(IntPtr L)
    {
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("RemoveAssetBundle", new LuaInterface.LuaCSFunction(RemoveAssetBundle)),
			new LuaMethod("LoadAssetBundleLua", new LuaInterface.LuaCSFunction(LoadAssetBundleLua)),
			new LuaMethod("LoadAssetBundleToCache", new LuaInterface.LuaCSFunction(LoadAssetBundleToCache)),
			new LuaMethod("GetTxt", new LuaInterface.LuaCSFunction(GetTxt)),
			new LuaMethod("Finish", new LuaInterface.LuaCSFunction(Finish)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateTxtManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};

		// Left empty, so no fields or properties of TxtManager are reachable from Lua.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "TxtManager", typeof(TxtManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// Bound as "New" only so that Lua scripts calling TxtManager.New get a Lua error instead of an
    /// instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTxtManager(IntPtr L)
	{
        LuaDLL.luaL_error(L, "TxtManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// A count of 1 means only the instance is passed, as with obj:Init() in Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		obj.Init();
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAssetBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RemoveAssetBundle(arg0);
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetBundleLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Lua function in slot 3 is handed to TxtManager as-is; when and how it is invoked is
		// up to that method.
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.LoadAssetBundleLua(arg0, arg1);
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetBundleToCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		// The enumerator is not advanced here; it is pushed to Lua as an object, so the Lua side
		// decides how to drive it.
		System.Collections.IEnumerator o = obj.LoadAssetBundleToCache(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
		
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTxt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string o = obj.GetTxt(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
		
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TxtManager obj = (TxtManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TxtManager");
		obj.Finish();
		return 0;
	}

	/// <summary>
	/// Bound as the __eq metamethod. Both sides are cast to UnityEngine.Object, so Unity's
	/// overloaded == decides the result, and any argument that is not a UnityEngine.Object becomes
	/// null. Two such arguments therefore compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
