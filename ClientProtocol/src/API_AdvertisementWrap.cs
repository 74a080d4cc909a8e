/*
 * Exposes an existing API_Advertisement component to Lua as a library named "API_Advertisement",
 * covering its methods, its gameId and FuncCallBack fields, a class-type getter and an equality
 * operator. Register must run on a Lua state before any script uses the library. Every callback
 * takes the component from stack index 1, reads any further arguments from later indices, forwards
 * the call, and returns how many values it pushed back to Lua. Objects come from the Unity side,
 * because the New entry only raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class API_AdvertisementWrap
{
	public API_AdvertisementWrap()
	{
	}

	static Type classType = typeof(API_Advertisement);

	/// <summary>
	/// Passing MonoBehaviour as the base type lets Lua fall back to the inherited component members
	/// when a name is not in these tables.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("ShowAd", ShowAd),
			new LuaMethod("ShowRewardedAd", ShowRewardedAd),
			new LuaMethod("IsSupported", IsSupported),
			new LuaMethod("IsInitialized", IsInitialized),
			new LuaMethod("AdIsReady", AdIsReady),
			new LuaMethod("RewardedAdIsReady", RewardedAdIsReady),
			new LuaMethod("New", _CreateAPI_Advertisement),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("gameId", get_gameId, set_gameId),
			new LuaField("FuncCallBack", get_FuncCallBack, set_FuncCallBack),
		};

		LuaScriptMgr.RegisterLib(L, "API_Advertisement", typeof(API_Advertisement), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets these static methods be called back from native Lua
	/// code on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAPI_Advertisement(IntPtr L)
	{
		// Any script that calls New fails here, so Lua cannot construct the component itself.
		LuaDLL.luaL_error(L, "API_Advertisement class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameId(IntPtr L)
	{
		// The getter receives the indexed object at stack index 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		API_Advertisement obj = (API_Advertisement)o;
		
		// The error message depends on what was indexed: a plain table gets "unknown member" and
		// anything else, such as nil, gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameId on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.gameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FuncCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		API_Advertisement obj = (API_Advertisement)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FuncCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FuncCallBack on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.FuncCallBack);
		return 1;
	}

	/// <summary>
	/// Assignment arrives as object, field name and value, so the new value is read from index 3
	/// and index 2 is skipped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		API_Advertisement obj = (API_Advertisement)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameId on a nil value");
			}
		}
		
		obj.gameId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FuncCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		API_Advertisement obj = (API_Advertisement)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FuncCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FuncCallBack on a nil value");
			}
		}
		
		// Storing the function here replaces any callback held before.
		obj.FuncCallBack = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The argument count includes the component itself, so Init takes no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAd(IntPtr L)
	{
		// Two arguments: the component and the function handed on to ShowAd.
		LuaScriptMgr.CheckArgsCount(L, 2);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.ShowAd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowRewardedAd(IntPtr L)
	{
		// Three arguments: the component, a string at index 2 and a callback at index 3, passed on
		// in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.ShowRewardedAd(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSupported(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		bool o = obj.IsSupported();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInitialized(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		bool o = obj.IsInitialized();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdIsReady(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		bool o = obj.AdIsReady();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewardedAdIsReady(IntPtr L)
	{
		// The string at index 2 is passed straight through, so the rewarded check is made per
		// string value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		API_Advertisement obj = (API_Advertisement)LuaScriptMgr.GetUnityObjectSelf(L, 1, "API_Advertisement");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.RewardedAdIsReady(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so such values
		// compare as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used, so a destroyed component compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
