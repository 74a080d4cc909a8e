/*
 * Registers SocialMgr with Lua as the library "SocialMgr", with MonoBehaviour as its base type,
 * exposing Init, the two share calls, GetClassType and equality. Every callback reads from the Lua
 * stack and returns the number of values it pushed. Instance calls first check the argument count,
 * then take self from slot 1 and any strings from the slots after it.
 */
using System;
using LuaInterface;

public class SocialMgrWrap
{
	public SocialMgrWrap() { }

	static Type classType = typeof(SocialMgr);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("ShareWithImg", ShareWithImg),
			new LuaMethod("ShareWithScreenShot", ShareWithScreenShot),
			new LuaMethod("New", _CreateSocialMgr),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SocialMgr", typeof(SocialMgr), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSocialMgr(IntPtr L)
	{
		// Scripts cannot construct a SocialMgr; calling New raises a Lua error instead.
		LuaDLL.luaL_error(L, "SocialMgr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SocialMgr obj = (SocialMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SocialMgr");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareWithImg(IntPtr L)
	{
		// Four slots are self plus three strings, as in obj:ShareWithImg(a, b, c).
		LuaScriptMgr.CheckArgsCount(L, 4);
		SocialMgr obj = (SocialMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SocialMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		obj.ShareWithImg(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareWithScreenShot(IntPtr L)
	{
		// Three slots are self plus two strings.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SocialMgr obj = (SocialMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SocialMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.ShareWithScreenShot(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == applies here, so a destroyed object equals nil, and two values that are not
		// Unity objects both become null and compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
