/*
 * Exposes the SwitchButton component to Lua scripts. Register builds a method table and a field
 * table and hands both to LuaScriptMgr.RegisterLib under the Lua name "SwitchButton", with
 * MonoBehaviour as the base type. Each callback reads its arguments from the Lua stack, with the
 * instance in slot 1, calls into the component, pushes any result and returns how many values it
 * pushed. New always raises a Lua error, so scripts only work with buttons that already exist.
 */
using System;
using LuaInterface;

public class SwitchButtonWrap
{
	public SwitchButtonWrap() {
	}
    private static System.Type classType = typeof(SwitchButton);
    /// <summary>
    /// Must run on a Lua state before scripts use SwitchButton. Each string becomes the Lua-side
    /// name, and "__eq" is installed as the equality metamethod.
    /// </summary>
    public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("OnPointerClick", OnPointerClick),
			new LuaMethod("SetTurnState", SetTurnState),
			new LuaMethod("SetCallBackFunc", SetCallBackFunc),
			new LuaMethod("GetTurnState", GetTurnState), 
			new LuaMethod("New", _CreateSwitchButton),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter and a setter, so scripts can both read and replace the
		// background and knob objects.
		LuaField[] fields = new LuaField[]{
			new LuaField("m_bgOn", get_m_bgOn, set_m_bgOn),
			new LuaField("m_SwitchGO", get_m_SwitchGO, set_m_SwitchGO),
		};

		LuaScriptMgr.RegisterLib(L, "SwitchButton", typeof(SwitchButton), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSwitchButton(IntPtr L) {
		// luaL_error raises a Lua error and does not return normally, so the following return only
		// satisfies the method signature.
		LuaDLL.luaL_error(L, "SwitchButton class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		// One value, the SwitchButton type, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_bgOn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SwitchButton self = (SwitchButton)o;
		// A null self means slot 1 did not hold a live SwitchButton: a Lua table gets the
		// unknown-member error and any other value the nil-index error. Both raise, so self is not
		// used after this block in that case.
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				 LuaDLL.luaL_error(L, "unknown member name m_bgOn");
			} else {
				 LuaDLL.luaL_error(L, "attempt to index m_bgOn on a nil value");
			}
		} 
        LuaScriptMgr.Push(L, self.m_bgOn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_SwitchGO(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SwitchButton self = (SwitchButton)o;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				 LuaDLL.luaL_error(L, "unknown member name m_SwitchGO");
			} else {
				 LuaDLL.luaL_error(L, "attempt to index m_SwitchGO on a nil value");
			}
		} 
        LuaScriptMgr.Push(L, self.m_SwitchGO);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_bgOn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SwitchButton self = (SwitchButton)o;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				 LuaDLL.luaL_error(L, "unknown member name m_bgOn");
			} else {
				 LuaDLL.luaL_error(L, "attempt to index m_bgOn on a nil value");
			}
		} 
        // The new value is read from slot 3 and must be a GameObject.
        self.m_bgOn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_SwitchGO(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SwitchButton self = (SwitchButton)o;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				 LuaDLL.luaL_error(L, "unknown member name m_SwitchGO");
			} else {
				 LuaDLL.luaL_error(L, "attempt to index m_SwitchGO on a nil value");
			}
		} 
        self.m_SwitchGO = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L) {
		// Exactly two stack values are accepted: the instance, checked against "SwitchButton", and
		// the event data.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SwitchButton obj = (SwitchButton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SwitchButton");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerClick(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTurnState(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		SwitchButton obj = (SwitchButton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SwitchButton");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetTurnState(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCallBackFunc(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		SwitchButton obj = (SwitchButton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SwitchButton");
		// The Lua function is handed straight to the component's SetCallBackFunc.
		LuaInterface.LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetCallBackFunc(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTurnState(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		SwitchButton obj = (SwitchButton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SwitchButton");
		bool o = obj.GetTurnState();
		LuaScriptMgr.Push(L, o);
		// Returns 1 because exactly one boolean was pushed.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null. Unity's ==
		// also treats a destroyed object as equal to null, so two destroyed buttons compare true.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
