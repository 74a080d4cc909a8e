/*
 * Publishes the AccountType enum to Lua as a library named "AccountType", giving one getter per
 * named member and a converter from numbers. Register must run before scripts read these names.
 * Each getter pushes a single enum value and reports one result. IntToEnum turns any Lua number
 * into an AccountType with no check against the named members.
 */
using System;
using LuaInterface;

public class AccountTypeWrap
{
	/// <summary>
	/// The table is static and is built before Register runs, so every Lua state registers the same
	/// entries. Each name here must match its getter for the Lua name to give the intended value.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("ANONYMOUS", GetANONYMOUS),
		new LuaMethod("REGISTERED", GetREGISTERED),
		new LuaMethod("SINA_WEIBO", GetSINA_WEIBO),
		new LuaMethod("QQ", GetQQ),
		new LuaMethod("QQ_WEIBO", GetQQ_WEIBO),
		new LuaMethod("ND91", GetND91),
		new LuaMethod("TYPE1", GetTYPE1),
		new LuaMethod("TYPE2", GetTYPE2),
		new LuaMethod("TYPE3", GetTYPE3),
		new LuaMethod("TYPE4", GetTYPE4),
		new LuaMethod("TYPE5", GetTYPE5),
		new LuaMethod("TYPE6", GetTYPE6),
		new LuaMethod("TYPE7", GetTYPE7),
		new LuaMethod("TYPE8", GetTYPE8),
		new LuaMethod("TYPE9", GetTYPE9),
		new LuaMethod("TYPE10", GetTYPE10),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public AccountTypeWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		// No base type or fields are passed, so the library holds only the entries in enums.
		LuaScriptMgr.RegisterLib(L, "AccountType", typeof(AccountType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetANONYMOUS(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.ANONYMOUS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetREGISTERED(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.REGISTERED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSINA_WEIBO(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.SINA_WEIBO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQQ(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.QQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQQ_WEIBO(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.QQ_WEIBO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetND91(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.ND91);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE1(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE2(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE3(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE4(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE5(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE6(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE7(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE8(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE9(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTYPE10(IntPtr L)
	{
		LuaScriptMgr.Push(L, AccountType.TYPE10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Lua numbers are doubles, and the cast truncates toward zero, so 2.9 becomes 2 and -1.5
		// becomes -1. A non-number argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum does not validate it, so a number such as 99 becomes an
		// AccountType value even if no named member has it.
		AccountType o = (AccountType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
