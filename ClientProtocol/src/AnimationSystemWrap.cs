/// <summary>
/// Exposes the instance methods of the AnimationSystem component to Lua scripts. Register must run
/// on a Lua state before scripts can use the "AnimationSystem" table. It pairs each Lua-visible
/// name with a static callback and registers them with MonoBehaviour as the base type. Each
/// callback takes the component from stack slot 1 and its arguments from the following slots. It
/// then calls the matching instance method and returns how many values it pushed back onto the Lua
/// stack. The only state shared between calls is the cached class type.
/// </summary>
public class AnimationSystemWrap
{
	public AnimationSystemWrap() {}
	/// <summary>
	/// Computed once and pushed unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(AnimationSystem);
	public static void Register(System.IntPtr L) {
		// Names here are what Lua code calls. "New" maps to a callback that always raises an
		// error, and "__eq" installs the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("Finish", new LuaInterface.LuaCSFunction(Finish)),
			new LuaMethod("RemoveAssetBundle", new LuaInterface.LuaCSFunction(RemoveAssetBundle)),
			new LuaMethod("SelectParent", new LuaInterface.LuaCSFunction(SelectParent)),
			new LuaMethod("LoadAsstBundleLua", new LuaInterface.LuaCSFunction(LoadAsstBundleLua)),
			new LuaMethod("LoadAssetBundleToCache", new LuaInterface.LuaCSFunction(LoadAssetBundleToCache)),
			new LuaMethod("PlayFromCache", new LuaInterface.LuaCSFunction(PlayFromCache)),
			new LuaMethod("PlayFromCacheCallBack", new LuaInterface.LuaCSFunction(PlayFromCacheCallBack)),
			new LuaMethod("DestroyAllAnimation", new LuaInterface.LuaCSFunction(DestroyAllAnimation)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateAnimationSystem)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};

		// No fields or properties are exposed, so Lua sees only the methods listed above.
		LuaField[] fields = new LuaField[]{
		};
	
		// Passing MonoBehaviour as the base type lets Lua lookups fall through to members
		// registered for that type.
		LuaScriptMgr.RegisterLib(L, "AnimationSystem", typeof(AnimationSystem), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAnimationSystem(System.IntPtr L) {
		// A component can't be built from Lua, so luaL_error raises a Lua error instead. The
		// return after it only gives C# the value it requires.
		LuaInterface.LuaDLL.luaL_error(L, "AnimationSystem class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L) {
		// Exactly one stack value is expected: the component itself, since Init takes no
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		obj.Init();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Finish(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		obj.Finish();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAssetBundle(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		// Slot 2 holds the bundle name and slot 1 the component, so the expected count is 2.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RemoveAssetBundle(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SelectParent(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SelectParent(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAsstBundleLua(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Lua function in slot 3 is handed to the component as a callback object.
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.LoadAsstBundleLua(arg0, arg1);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetBundleToCache(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		// The coroutine enumerator is not run here; it is pushed back so Lua receives it as the
		// single result, hence the return of 1.
		System.Collections.IEnumerator o = obj.LoadAssetBundleToCache(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayFromCache(System.IntPtr L) {
		// The overload is chosen by stack size alone, counting self. For example,
		// obj:PlayFromCache("a", "b") gives 3 and calls the two-string form. Adding a callback
		// gives 4 and calls the three-argument form.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		if (count == 3)
		{
			AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.PlayFromCache(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			obj.PlayFromCache(arg0, arg1, arg2);
			return 0;
		}
		// Any other count, such as 2 or 5, matches neither overload and raises a Lua error.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: AnimationSystem.PlayFromCache");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayFromCacheCallBack(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		LuaInterface.LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		obj.PlayFromCacheCallBack(arg0, arg1, arg2);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DestroyAllAnimation(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationSystem obj = (AnimationSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationSystem");
		obj.DestroyAllAnimation();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that is not a UnityEngine.Object becomes null through "as", so two such values
		// compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here, so a destroyed object also compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
