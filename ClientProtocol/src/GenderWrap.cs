/*
 * Exposes the Gender enum to Lua as the library "Gender": each member name is served by a getter
 * that pushes that value, and IntToEnum turns a Lua number into a Gender.
 */
using System;
using LuaInterface;

public class GenderWrap
{
	public static void Register(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "Gender", typeof(Gender), enums);
	}

	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("UNKNOW", GetUNKNOW),
		new LuaMethod("MALE", GetMALE),
		new LuaMethod("FEMALE", GetFEMALE),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUNKNOW(IntPtr L)
	{
		LuaScriptMgr.Push(L, Gender.UNKNOW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMALE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Gender.MALE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFEMALE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Gender.FEMALE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, so an argument such as 2.7 is truncated to 2; the enum
		// cast then accepts any int, including ones matching no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Gender o = (Gender)arg0;
		LuaScriptMgr.Push(L, o);
        return 1;
	}
}
