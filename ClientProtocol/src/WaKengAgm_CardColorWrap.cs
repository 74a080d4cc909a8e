/*
 * Exposes the CardColor enum to Lua. Register installs a WaKengAgm.CardColor table whose entries
 * are callbacks, each pushing one member, plus IntToEnum to turn a number back into the enum.
 */
using System;
using LuaInterface;

public class WaKengAgm_CardColorWrap
{
	public WaKengAgm_CardColorWrap()
	{

	}

	private static LuaMethod[] enums = new LuaMethod[] 
	{
		new LuaMethod("HeiTao", GetHeiTao),
		new LuaMethod("HongTao", GetHongTao),
		new LuaMethod("MeiHua", GetMeiHua),
		new LuaMethod("FangKuai", GetFangKuai),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CardColor", typeof(WaKengAgm.CardColor), enums);
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be passed to native Lua under ahead-of-time
	/// compilation. The 1 returned is the count of values pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeiTao(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardColor.HeiTao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHongTao(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardColor.HongTao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMeiHua(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardColor.MeiHua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFangKuai(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardColor.FangKuai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number and the int cast drops fractions, so 2.7 yields 2.
		// The enum cast keeps any int, even one that matches no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		WaKengAgm.CardColor o = (WaKengAgm.CardColor)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
