/*
 * Lua reaches each suit name through a C# function that pushes that one value, and IntToEnum turns
 * a Lua number back into a suit.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the card suit values to Lua under the dotted name DouDiZhuAgm.CardColor.
/// </summary>
public class DouDiZhuAgm_CardColorWrap
{
	public static void Register(IntPtr L)
	{
        // The names in enums become the keys Lua uses under DouDiZhuAgm.CardColor, so each string
        // here is what Lua code must write.
        LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CardColor", typeof(DouDiZhuAgm.CardColor), enums);
	}

	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("HeiTao", GetHeiTao),
		new LuaMethod("HongTao", GetHongTao),
		new LuaMethod("MeiHua", GetMeiHua),
		new LuaMethod("FangKuai", GetFangKuai),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeiTao(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardColor.HeiTao);
		// The returned 1 tells Lua that one value was pushed as the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHongTao(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardColor.HongTao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMeiHua(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardColor.MeiHua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFangKuai(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardColor.FangKuai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast drops any fraction, so 2.7 from Lua becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DouDiZhuAgm.CardColor o = (DouDiZhuAgm.CardColor)arg0;
		LuaScriptMgr.Push(L, o);
        return 1;
	}
}
