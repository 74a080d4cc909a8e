/*
 * Exposes the Unity component App to Lua scripts. Register builds a table of method callbacks and
 * a table of field getter and setter pairs, then hands both to LuaScriptMgr.RegisterLib under the
 * name "App", with MonoBehaviour given as the base type. Each callback follows the Lua C function
 * convention: it reads its arguments from the Lua stack through L, calls the matching App member,
 * pushes any result and returns the number of values it pushed. Field getters take the App object
 * from stack slot 1, and setters take it from slot 1 and the new value from slot 3. The only state
 * kept here is classType; everything else is read from or written to App objects or the static
 * App.instance.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Nothing in the class uses an instance; every binding is a static method so that it can be handed
/// to the Lua runtime as a native callback.
/// </summary>
public class AppWrap
{
	/// <summary>
	/// Empty because there is no instance state, so constructing this class has no effect on the
	/// bindings.
	/// </summary>
	public AppWrap()
	{
	}

	/// <summary>
	/// Cached type object returned to Lua by GetClassType; it is the same typeof(App) value that
	/// RegisterLib receives below.
	/// </summary>
	static Type classType = typeof(App);

	/// <summary>
	/// Must be given the Lua state the scripts run in. The strings in each LuaMethod and LuaField
	/// are the exact keys Lua code uses, so renaming a string changes the script-facing API, while
	/// renaming a C# callback does not.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a callback that always raises an error, "GetClassType" returns
		// classType and "__eq" supplies the equality metamethod. Every other entry forwards to the
		// App instance method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("DefaultResourceInit", DefaultResourceInit),
			new LuaMethod("ProcessCommandLine", ProcessCommandLine),
			new LuaMethod("SelectGateway", SelectGateway),
			new LuaMethod("WaitSelectGateway", WaitSelectGateway),
			new LuaMethod("Reconnect", Reconnect),
			new LuaMethod("WaitConnect", WaitConnect),
			new LuaMethod("OnClose", OnClose),
			new LuaMethod("DelayedQuit", DelayedQuit),
			new LuaMethod("LoadLevel", LoadLevel),
			new LuaMethod("GetMACAddr", GetMACAddr),
			new LuaMethod("CheckExtractResource", CheckExtractResource),
			new LuaMethod("OnNeedDownLoadReturn", OnNeedDownLoadReturn),
			new LuaMethod("OnResourceInited", OnResourceInited),
			new LuaMethod("LuaDoFile", LuaDoFile),
			new LuaMethod("OnPaySuccess", OnPaySuccess),
			new LuaMethod("OnPayFailed", OnPayFailed),
			new LuaMethod("SetLuaFuncs", SetLuaFuncs),
			new LuaMethod("OnDeviceToken", OnDeviceToken),
			new LuaMethod("New", _CreateApp),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter that pushes the current value with a setter that stores one
		// value from Lua. "instance" is the only entry backed by a static member, so it is the
		// only one that needs no App object on the stack.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("instance", get_instance, set_instance),
			new LuaField("config", get_config, set_config),
			new LuaField("logRemote", get_logRemote, set_logRemote),
			new LuaField("timer", get_timer, set_timer),
			new LuaField("audioPlayer", get_audioPlayer, set_audioPlayer),
			new LuaField("audioRecorder", get_audioRecorder, set_audioRecorder),
			new LuaField("animationSystem", get_animationSystem, set_animationSystem),
			new LuaField("wwwMgr", get_wwwMgr, set_wwwMgr),
			new LuaField("cltNet", get_cltNet, set_cltNet),
			new LuaField("gateNet", get_gateNet, set_gateNet),
			new LuaField("locationSystem", get_locationSystem, set_locationSystem),
			new LuaField("windowMgr", get_windowMgr, set_windowMgr),
			new LuaField("txtMgr", get_txtMgr, set_txtMgr),
			new LuaField("rscMgr", get_rscMgr, set_rscMgr),
			new LuaField("socialMgr", get_socialMgr, set_socialMgr),
			new LuaField("bmobPay", get_bmobPay, set_bmobPay),
			new LuaField("heartBeatMgr", get_heartBeatMgr, set_heartBeatMgr),
			new LuaField("API_Advertisement", get_API_Advertisement, set_API_Advertisement),
			new LuaField("m_loadingLevelName", get_m_loadingLevelName, set_m_loadingLevelName),
			new LuaField("m_async", get_m_async, set_m_async),
			new LuaField("isLoadingOpen", get_isLoadingOpen, set_isLoadingOpen),
			new LuaField("bShowNotice", get_bShowNotice, set_bShowNotice),
			new LuaField("isLoading", get_isLoading, set_isLoading),
			new LuaField("m_uluaMgr", get_m_uluaMgr, set_m_uluaMgr),
			new LuaField("connectIp", get_connectIp, set_connectIp),
			new LuaField("adId", get_adId, set_adId),
			new LuaField("deviceToken", get_deviceToken, set_deviceToken),
		};

		// Registers the library under the global name "App" and passes MonoBehaviour as its base
		// type along with the two tables built above.
		LuaScriptMgr.RegisterLib(L, "App", typeof(App), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled Mono targets require for delegates passed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateApp(IntPtr L)
	{
		// App is registered with MonoBehaviour as its base, and Unity components are not created
		// with new, so App.New is rejected outright. Scripts reach the object through App.instance
		// instead.
		LuaDLL.luaL_error(L, "App class does not have a constructor function");
		// Zero means no values were pushed onto the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself so that Lua code can pass the App type to other bindings;
		// one value is pushed, hence the return value 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		// Reads no stack slots because the field is static, so the result does not depend on which
		// object the lookup came through.
		LuaScriptMgr.Push(L, App.instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_config(IntPtr L)
	{
		// Slot 1 holds the object being indexed. Because the cast is direct, a non-null object of
		// a type other than App throws InvalidCastException instead of taking the error path
		// below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		// A null here covers two cases, told apart by the Lua type of slot 1: a plain table gets
		// "unknown member name", and anything else is reported as indexing nil. The same check
		// opens every getter and setter below.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name config");
			else
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
		}

		// Reached only when obj is non-null, because in Lua luaL_error raises an error and does
		// not return. The config reference is pushed as the single result.
		LuaScriptMgr.Push(L, obj.config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logRemote(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logRemote");
			else
				LuaDLL.luaL_error(L, "attempt to index logRemote on a nil value");
		}

		LuaScriptMgr.Push(L, obj.logRemote);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timer");
			else
				LuaDLL.luaL_error(L, "attempt to index timer on a nil value");
		}

		// Pushes the reference held in timer at this moment; a later set_timer replaces the field
		// but not the object Lua already received.
		LuaScriptMgr.Push(L, obj.timer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioPlayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name audioPlayer");
			else
				LuaDLL.luaL_error(L, "attempt to index audioPlayer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.audioPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioRecorder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name audioRecorder");
			else
				LuaDLL.luaL_error(L, "attempt to index audioRecorder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.audioRecorder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animationSystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name animationSystem");
			else
				LuaDLL.luaL_error(L, "attempt to index animationSystem on a nil value");
		}

		LuaScriptMgr.Push(L, obj.animationSystem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wwwMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name wwwMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index wwwMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.wwwMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cltNet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cltNet");
			else
				LuaDLL.luaL_error(L, "attempt to index cltNet on a nil value");
		}

		// cltNet and gateNet are both NetSystem, and these two getters differ only in which field
		// they read; either result fits the NetSystem argument of Reconnect or WaitConnect.
		LuaScriptMgr.Push(L, obj.cltNet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateNet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gateNet");
			else
				LuaDLL.luaL_error(L, "attempt to index gateNet on a nil value");
		}

		// Reads gateNet, the second NetSystem field; it is independent of cltNet even though the
		// type is the same.
		LuaScriptMgr.Push(L, obj.gateNet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_locationSystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name locationSystem");
			else
				LuaDLL.luaL_error(L, "attempt to index locationSystem on a nil value");
		}

		LuaScriptMgr.Push(L, obj.locationSystem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_windowMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name windowMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index windowMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.windowMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_txtMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name txtMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index txtMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.txtMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rscMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rscMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index rscMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.rscMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_socialMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name socialMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index socialMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.socialMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bmobPay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bmobPay");
			else
				LuaDLL.luaL_error(L, "attempt to index bmobPay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.bmobPay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heartBeatMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartBeatMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index heartBeatMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.heartBeatMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_API_Advertisement(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name API_Advertisement");
			else
				LuaDLL.luaL_error(L, "attempt to index API_Advertisement on a nil value");
		}

		LuaScriptMgr.Push(L, obj.API_Advertisement);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_loadingLevelName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_loadingLevelName");
			else
				LuaDLL.luaL_error(L, "attempt to index m_loadingLevelName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.m_loadingLevelName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_async(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_async");
			else
				LuaDLL.luaL_error(L, "attempt to index m_async on a nil value");
		}

		// Uses PushObject instead of a typed Push overload, so the AsyncOperation reaches Lua as a
		// generic wrapped object; set_m_async reads it back with GetNetObject.
		LuaScriptMgr.PushObject(L, obj.m_async);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoadingOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLoadingOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index isLoadingOpen on a nil value");
		}

		// Boolean field, so Lua receives true or false rather than an object reference; isLoading
		// and bShowNotice are pushed the same way.
		LuaScriptMgr.Push(L, obj.isLoadingOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bShowNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bShowNotice");
			else
				LuaDLL.luaL_error(L, "attempt to index bShowNotice on a nil value");
		}

		LuaScriptMgr.Push(L, obj.bShowNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoading(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLoading");
			else
				LuaDLL.luaL_error(L, "attempt to index isLoading on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isLoading);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_uluaMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_uluaMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index m_uluaMgr on a nil value");
		}

		// Also pushed through PushObject, like m_async, and read back by set_m_uluaMgr with
		// GetNetObject.
		LuaScriptMgr.PushObject(L, obj.m_uluaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_connectIp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name connectIp");
			else
				LuaDLL.luaL_error(L, "attempt to index connectIp on a nil value");
		}

		// String fields such as connectIp, adId and deviceToken are pushed as Lua strings, and
		// their setters read them back with GetString.
		LuaScriptMgr.Push(L, obj.connectIp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name adId");
			else
				LuaDLL.luaL_error(L, "attempt to index adId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.adId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deviceToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name deviceToken");
			else
				LuaDLL.luaL_error(L, "attempt to index deviceToken on a nil value");
		}

		LuaScriptMgr.Push(L, obj.deviceToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		// Static setter with no object check: the value comes from slot 3 and replaces
		// App.instance for every later lookup, including get_instance.
		App.instance = (App)LuaScriptMgr.GetUnityObject(L, 3, typeof(App));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_config(IntPtr L)
	{
		// Setters check their target the same way as the getters, with word-for-word the same
		// messages, so a failed write reads in Lua like a failed read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name config");
			else
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
		}

		// Slot 3 carries the new value and slot 2 is not read. GetUnityObject is given the
		// expected type, and the result is cast to RemoteConfig before it is stored.
		obj.config = (RemoteConfig)LuaScriptMgr.GetUnityObject(L, 3, typeof(RemoteConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logRemote(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logRemote");
			else
				LuaDLL.luaL_error(L, "attempt to index logRemote on a nil value");
		}

		obj.logRemote = (LogRemote)LuaScriptMgr.GetUnityObject(L, 3, typeof(LogRemote));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timer");
			else
				LuaDLL.luaL_error(L, "attempt to index timer on a nil value");
		}

		// Same slot layout as set_config; only the expected type, Timer, and the target field
		// differ.
		obj.timer = (Timer)LuaScriptMgr.GetUnityObject(L, 3, typeof(Timer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioPlayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name audioPlayer");
			else
				LuaDLL.luaL_error(L, "attempt to index audioPlayer on a nil value");
		}

		obj.audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObject(L, 3, typeof(AudioPlayer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioRecorder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name audioRecorder");
			else
				LuaDLL.luaL_error(L, "attempt to index audioRecorder on a nil value");
		}

		obj.audioRecorder = (AudioRecorder)LuaScriptMgr.GetUnityObject(L, 3, typeof(AudioRecorder));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animationSystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name animationSystem");
			else
				LuaDLL.luaL_error(L, "attempt to index animationSystem on a nil value");
		}

		obj.animationSystem = (AnimationSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(AnimationSystem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wwwMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name wwwMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index wwwMgr on a nil value");
		}

		obj.wwwMgr = (WWWMgr)LuaScriptMgr.GetUnityObject(L, 3, typeof(WWWMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cltNet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cltNet");
			else
				LuaDLL.luaL_error(L, "attempt to index cltNet on a nil value");
		}

		// Both cltNet and gateNet accept any NetSystem, so nothing in these setters prevents both
		// fields from referring to the same object.
		obj.cltNet = (NetSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(NetSystem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateNet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gateNet");
			else
				LuaDLL.luaL_error(L, "attempt to index gateNet on a nil value");
		}

		obj.gateNet = (NetSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(NetSystem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_locationSystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name locationSystem");
			else
				LuaDLL.luaL_error(L, "attempt to index locationSystem on a nil value");
		}

		obj.locationSystem = (LocationSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(LocationSystem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_windowMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name windowMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index windowMgr on a nil value");
		}

		// The type is named with its full namespace both in the cast and in the typeof passed to
		// GetUnityObject; the two must name the same type for the cast to succeed.
		obj.windowMgr = (com.pelneno.manager.WindowManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(com.pelneno.manager.WindowManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_txtMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name txtMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index txtMgr on a nil value");
		}

		obj.txtMgr = (TxtManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(TxtManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rscMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rscMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index rscMgr on a nil value");
		}

		obj.rscMgr = (com.pelneno.manager.ResourceManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(com.pelneno.manager.ResourceManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_socialMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name socialMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index socialMgr on a nil value");
		}

		obj.socialMgr = (SocialMgr)LuaScriptMgr.GetUnityObject(L, 3, typeof(SocialMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bmobPay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bmobPay");
			else
				LuaDLL.luaL_error(L, "attempt to index bmobPay on a nil value");
		}

		obj.bmobPay = (BmobPayWrapper)LuaScriptMgr.GetUnityObject(L, 3, typeof(BmobPayWrapper));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heartBeatMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartBeatMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index heartBeatMgr on a nil value");
		}

		obj.heartBeatMgr = (HeartBeatMgr)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeartBeatMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_API_Advertisement(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name API_Advertisement");
			else
				LuaDLL.luaL_error(L, "attempt to index API_Advertisement on a nil value");
		}

		obj.API_Advertisement = (API_Advertisement)LuaScriptMgr.GetUnityObject(L, 3, typeof(API_Advertisement));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_loadingLevelName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_loadingLevelName");
			else
				LuaDLL.luaL_error(L, "attempt to index m_loadingLevelName on a nil value");
		}

		// Strings are read here with GetString, while the method bindings further down use
		// GetLuaString for their string arguments.
		obj.m_loadingLevelName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_async(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_async");
			else
				LuaDLL.luaL_error(L, "attempt to index m_async on a nil value");
		}

		// AsyncOperation is not a UnityEngine.Object, so it is fetched with GetNetObject instead
		// of GetUnityObject.
		obj.m_async = (UnityEngine.AsyncOperation)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.AsyncOperation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLoadingOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLoadingOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index isLoadingOpen on a nil value");
		}

		// Booleans come through GetBoolean; the new value replaces the old one with no other side
		// effect in this setter.
		obj.isLoadingOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bShowNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bShowNotice");
			else
				LuaDLL.luaL_error(L, "attempt to index bShowNotice on a nil value");
		}

		obj.bShowNotice = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLoading(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLoading");
			else
				LuaDLL.luaL_error(L, "attempt to index isLoading on a nil value");
		}

		obj.isLoading = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_uluaMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_uluaMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index m_uluaMgr on a nil value");
		}

		// Like m_async, this value is taken with GetNetObject and then cast, here to LuaScriptMgr.
		obj.m_uluaMgr = (LuaScriptMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaScriptMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_connectIp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name connectIp");
			else
				LuaDLL.luaL_error(L, "attempt to index connectIp on a nil value");
		}

		obj.connectIp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name adId");
			else
				LuaDLL.luaL_error(L, "attempt to index adId on a nil value");
		}

		obj.adId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deviceToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		App obj = (App)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name deviceToken");
			else
				LuaDLL.luaL_error(L, "attempt to index deviceToken on a nil value");
		}

		// Writes the field directly. This path is separate from the OnDeviceToken binding, which
		// passes its string to App.OnDeviceToken instead of assigning this field.
		obj.deviceToken = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Instance methods are called as app:Init(), so slot 1 is the App self and the argument
		// count includes it; a count of 1 means self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf receives the class name "App" along with slot 1 and returns the
		// object the call is made on.
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		System.Collections.IEnumerator o = obj.Init();
		// The IEnumerator is returned to Lua as a value. This binding does not iterate it, so
		// whether it runs depends on what the caller does with it.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DefaultResourceInit(IntPtr L)
	{
		// Same shape as Init: self only, with the returned IEnumerator going back to Lua
		// untouched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		System.Collections.IEnumerator o = obj.DefaultResourceInit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessCommandLine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// The bool from ProcessCommandLine crosses to Lua as a Lua boolean, one value pushed.
		bool o = obj.ProcessCommandLine();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectGateway(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		bool o = obj.SelectGateway();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitSelectGateway(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// WaitSelectGateway returns nothing, so no value is pushed and the binding returns 0,
		// unlike SelectGateway above, which pushes its bool.
		obj.WaitSelectGateway();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reconnect(IntPtr L)
	{
		// Four slots: self, then the NetSystem, the string and the number, in the order
		// App.Reconnect takes them.
		LuaScriptMgr.CheckArgsCount(L, 4);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		NetSystem arg0 = (NetSystem)LuaScriptMgr.GetUnityObject(L, 2, typeof(NetSystem));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// The Lua number is cast to int, which drops any fraction toward zero: 8080.9 becomes 8080
		// and -1.5 becomes -1.
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool o = obj.Reconnect(arg0,arg1,arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitConnect(IntPtr L)
	{
		// Takes the same three arguments as Reconnect, including the int truncation, but calls
		// WaitConnect and returns no value to Lua.
		LuaScriptMgr.CheckArgsCount(L, 4);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		NetSystem arg0 = (NetSystem)LuaScriptMgr.GetUnityObject(L, 2, typeof(NetSystem));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.WaitConnect(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// The MsgBoxReturn in slot 2 is fetched as a plain .NET object and then cast, so a value
		// of another type fails at the cast.
		MsgBoxReturn arg0 = (MsgBoxReturn)LuaScriptMgr.GetNetObject(L, 2, typeof(MsgBoxReturn));
		obj.OnClose(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelayedQuit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// DelayedQuit hands back an IEnumerator like Init, and this binding only returns it to
		// Lua.
		System.Collections.IEnumerator o = obj.DelayedQuit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// The level name from slot 2 is passed on unchanged; this binding does not itself write
		// m_loadingLevelName or isLoading.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LoadLevel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMACAddr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// Whatever string App.GetMACAddr returns is pushed as the single result.
		string o = obj.GetMACAddr();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckExtractResource(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// Another IEnumerator-returning call; Lua receives the enumerator object and nothing is
		// iterated here.
		System.Collections.IEnumerator o = obj.CheckExtractResource();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNeedDownLoadReturn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// Same argument handling as OnClose: self plus one MsgBoxReturn, and nothing is returned
		// to Lua.
		MsgBoxReturn arg0 = (MsgBoxReturn)LuaScriptMgr.GetNetObject(L, 2, typeof(MsgBoxReturn));
		obj.OnNeedDownLoadReturn(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResourceInited(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// Only self is expected, so Lua calls it as app:OnResourceInited() with no extra
		// arguments.
		obj.OnResourceInited();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaDoFile(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// The string in slot 2 is forwarded as given to App.LuaDoFile, and no result comes back to
		// Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LuaDoFile(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPaySuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// OnPaySuccess and OnPayFailed share one shape: self plus one string, with nothing
		// returned to Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.OnPaySuccess(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPayFailed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.OnPayFailed(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLuaFuncs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// GetLuaFunction wraps the Lua function in slot 2 as a LuaFunction object, so the script
		// hands over a callable rather than the result of calling it.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetLuaFuncs(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeviceToken(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		App obj = (App)LuaScriptMgr.GetUnityObjectSelf(L, 1, "App");
		// Passes the token string to App.OnDeviceToken; it does not assign the deviceToken field
		// itself, which set_deviceToken does.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.OnDeviceToken(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Bound as the "__eq" metamethod, so the two operands of a Lua equality test arrive in
		// slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null instead of throwing for anything that is not a
		// UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's == operator, which treats a destroyed object as equal to null.
		// For example, when both operands are non-Unity values, both casts give null and the
		// result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
