/*
 * Exposes the resource manager class to Lua scripts through callbacks that read arguments off the
 * Lua stack, call the matching C# member and push the results back. Register must run first: it
 * builds one table of methods and one of fields and hands both to LuaScriptMgr.RegisterLib, with
 * MonoBehaviour as the base type. Every callback returns the number of values it pushed for Lua to
 * receive. Instance methods read the manager itself at stack index 1; static methods start their
 * arguments at index 1.
 */
using LuaInterface;

public class com_pelneno_manager_ResourceManagerWrap
{
	/// <summary>
	/// Cached so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(com.pelneno.manager.ResourceManager);
	
	public static void Register(System.IntPtr L) {
		// Each entry binds a Lua-visible name to a callback below; "__eq" is the metamethod Lua
		// uses for the == operator between these objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LoadAssetSprite", LoadAssetSprite),
			new LuaMethod("LoadAsset", LoadAsset),
			new LuaMethod("GetLoadedAssetBundle", GetLoadedAssetBundle),
			new LuaMethod("Initialize", Initialize),
			new LuaMethod("UnloadAssetBundle", UnloadAssetBundle),
			new LuaMethod("LoadAssetAsync", LoadAssetAsync),
			new LuaMethod("New", _Createcom_pelneno_manager_ResourceManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),

		};
		
		// Each field pairs a getter and a setter callback; a null getter, as for
		// AssetBundleManifestObject, leaves that field with no Lua getter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("BaseDownloadingURL", get_BaseDownloadingURL, set_BaseDownloadingURL),
			new LuaField("Variants", get_Variants, set_Variants),
			new LuaField("AssetBundleManifestObject", null, set_AssetBundleManifestObject),
		};

		LuaScriptMgr.RegisterLib(L, "com.pelneno.manager.ResourceManager", typeof(com.pelneno.manager.ResourceManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createcom_pelneno_manager_ResourceManager(System.IntPtr L) {
		// The manager is a MonoBehaviour, so Lua cannot construct it with New; calling New raises
		// a Lua error instead.
		LuaDLL.luaL_error(L, "com.pelneno.manager.ResourceManager class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseDownloadingURL(System.IntPtr L) {
		LuaScriptMgr.Push(L, com.pelneno.manager.ResourceManager.BaseDownloadingURL);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Variants(System.IntPtr L) {
		LuaScriptMgr.PushArray(L, com.pelneno.manager.ResourceManager.Variants);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BaseDownloadingURL(System.IntPtr L) {
		// Field setters take the new value from index 3, after the object and key slots.
		com.pelneno.manager.ResourceManager.BaseDownloadingURL = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Variants(System.IntPtr L) {
		com.pelneno.manager.ResourceManager.Variants = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetBundleManifestObject(System.IntPtr L) {
		// The value is fetched as a Unity object of the manifest type and then cast.
		com.pelneno.manager.ResourceManager.AssetBundleManifestObject = (UnityEngine.AssetBundleManifest)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AssetBundleManifest));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetSprite(System.IntPtr L) {
		// The overload is chosen by argument count, which includes the self slot. For example,
		// mgr:LoadAssetSprite(a, b, f) puts 4 values on the stack and takes the three-argument
		// call; adding a trailing string makes 5.
		int count = LuaDLL.lua_gettop(L);

		if (count == 4)
		{
			com.pelneno.manager.ResourceManager obj = (com.pelneno.manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			obj.LoadAssetSprite(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			com.pelneno.manager.ResourceManager obj = (com.pelneno.manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			string arg3 = LuaScriptMgr.GetLuaString(L, 5);
			obj.LoadAssetSprite(arg0, arg1, arg2, arg3);
			return 0;
		}

		// Any count other than 4 or 5 ends here with a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.ResourceManager.LoadAssetSprite");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAsset(System.IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Same count-based choice as LoadAssetSprite: 4 values means self plus two strings and a
		// callback; 5 adds a final string argument.
		if (count == 4)
		{
			com.pelneno.manager.ResourceManager obj = (com.pelneno.manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			obj.LoadAsset(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			com.pelneno.manager.ResourceManager obj = (com.pelneno.manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "com.pelneno.manager.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			string arg3 = LuaScriptMgr.GetLuaString(L, 5);
			obj.LoadAsset(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.ResourceManager.LoadAsset");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoadedAssetBundle(System.IntPtr L) {
		// Static call, so exactly two stack values are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1;
		// The C# out parameter becomes Lua's second return value, so Lua receives the bundle info
		// followed by the string.
		com.pelneno.manager.AssetBundleInfo o = com.pelneno.manager.ResourceManager.GetLoadedAssetBundle(arg0, out arg1);
		LuaScriptMgr.PushObject(L, o);
		LuaScriptMgr.Push(L, arg1);
		return 2;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		com.pelneno.manager.AssetBundleManifestOperation o = com.pelneno.manager.ResourceManager.Initialize(arg0);
		// Pushed as an IEnumerator, so Lua gets the operation as an enumerator it can step
		// through.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadAssetBundle(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		com.pelneno.manager.ResourceManager.UnloadAssetBundle(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetAsync(System.IntPtr L) {
		// Takes two strings and a Type object from Lua, then returns the load operation as an
		// IEnumerator, like Initialize.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 3);
		com.pelneno.manager.AssetBundleAssetOperation o = com.pelneno.manager.ResourceManager.LoadAssetAsync(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any non-Unity value into null before the comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, not reference equality, so Unity's own null
		// and equality rules apply to the two values.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
