/*
 * Registers GuanDanAgm.CardColor with Lua under the dotted name "GuanDanAgm.CardColor", with one
 * getter per suit member and an IntToEnum converter. Each getter pushes one value and returns 1,
 * the number of results Lua receives from the call.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CardColorWrap
{
	public static void Register(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CardColor", typeof(GuanDanAgm.CardColor), enums);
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
		LuaScriptMgr.Push(L, GuanDanAgm.CardColor.HeiTao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHongTao(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardColor.HongTao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMeiHua(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardColor.MeiHua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFangKuai(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardColor.FangKuai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The number in slot 1 is truncated to int, so 3.9 becomes 3. The cast to CardColor
		// accepts any int, so a value matching no named suit still comes back without an error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GuanDanAgm.CardColor o = (GuanDanAgm.CardColor)arg0;
		LuaScriptMgr.Push(L, o);
        return 1;
	}
}
