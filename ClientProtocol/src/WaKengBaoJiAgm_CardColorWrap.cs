/// <summary>
/// Exposes the CardColor enum to Lua as a library named WaKengBaoJiAgm.CardColor. Register passes
/// the enums table to LuaScriptMgr.RegisterLib. Each named entry is a callback that pushes one
/// fixed member, and IntToEnum turns a Lua number into a CardColor.
/// </summary>
public class WaKengBaoJiAgm_CardColorWrap
{
	public WaKengBaoJiAgm_CardColorWrap()
	{
	}

	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("HeiTao", HeiTao),
		new LuaMethod("HongTao", HongTao),
		new LuaMethod("MeiHua", MeiHua),
		new LuaMethod("FangKuai", FangKuai),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(System.IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CardColor", typeof(WaKengBaoJiAgm.CardColor), enums);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HeiTao(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardColor.HeiTao);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HongTao(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardColor.HongTao);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MeiHua(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardColor.MeiHua);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FangKuai(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardColor.FangKuai);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double and the int cast truncates toward zero, so 2.9 becomes 2.
		// The enum cast below does not check membership, so 7 gives a CardColor with no named
		// member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		WaKengBaoJiAgm.CardColor o = (WaKengBaoJiAgm.CardColor)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
