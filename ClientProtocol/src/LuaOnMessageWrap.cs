/*
 * Exposes the LuaOnMessage component to Lua as a library named "LuaOnMessage", registered with
 * MonoBehaviour as its parent type. Register gives LuaScriptMgr the method table and the accessors
 * for the luaSelf field. Each callback reads its arguments from the Lua stack starting at index 1
 * (the receiver), calls the matching LuaOnMessage member, and returns the number of values it
 * pushed back to Lua.
 */
using System;
using LuaInterface;

public class LuaOnMessageWrap {
	private static Type classType = typeof(LuaOnMessage);

	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("SetLuaTable", SetLuaTable),
			new LuaMethod("CreateOnMessage", CreateOnMessage),
			new LuaMethod("CallLuaFun", CallLuaFun),
			new LuaMethod("New", _CreateLuaOnMessage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[]{
			new LuaField("luaSelf", get_luaSelf, set_luaSelf),
		};

		LuaScriptMgr.RegisterLib(L, "LuaOnMessage", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Lua scripts cannot construct this component, so calling "New" raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaOnMessage(IntPtr L) {
		LuaDLL.luaL_error(L, "LuaOnMessage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The object being indexed is at stack index 1. When it is not a LuaOnMessage, the error
	/// message tells a plain Lua table apart from any other value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaSelf(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaOnMessage obj = (LuaOnMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name luaSelf");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index luaSelf on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.luaSelf);
		return 1;
	}

	/// <summary>
	/// A field assignment arrives as receiver, key and value, so the new table is read from index
	/// 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaSelf(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaOnMessage obj = (LuaOnMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name luaSelf");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index luaSelf on a nil value");
			}
		}

		obj.luaSelf = LuaScriptMgr.GetLuaTable(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLuaTable(IntPtr L) {
		// Requires exactly two arguments: the component as self, then the table to store.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaOnMessage obj = (LuaOnMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaOnMessage");
		LuaInterface.LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
		obj.SetLuaTable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateOnMessage(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The returned component is pushed as a UnityEngine.Object, so Lua receives one value.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		LuaInterface.LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 2);
		LuaOnMessage obj = LuaOnMessage.CreateOnMessage(arg0, arg1);
		LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallLuaFun(IntPtr L) {
		// Picks the overload from the argument count and types. For example, self, a string and a
		// Collider give a count of 3 and pass the first CheckTypes, which calls CallLuaFun(string,
		// Collider).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2) {
			LuaOnMessage obj = (LuaOnMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaOnMessage");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.CallLuaFun(arg0);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaOnMessage), typeof(string), typeof(UnityEngine.Collider))) {
			LuaOnMessage obj = (LuaOnMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaOnMessage");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Collider arg1 = (UnityEngine.Collider)LuaScriptMgr.GetLuaObject(L, 3);
			obj.CallLuaFun(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaOnMessage), typeof(string), typeof(UnityEngine.Collision))) {
			LuaOnMessage obj = (LuaOnMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaOnMessage");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Collision arg1 = (UnityEngine.Collision)LuaScriptMgr.GetLuaObject(L, 3);
			obj.CallLuaFun(arg0, arg1);
			return 0;
		}
		else {
			// Any other count or combination of types ends in a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaOnMessage.CallLuaFun");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` cast yields null for values that are not UnityEngine.Object, and the comparison
		// uses UnityEngine.Object's own equality operator.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
