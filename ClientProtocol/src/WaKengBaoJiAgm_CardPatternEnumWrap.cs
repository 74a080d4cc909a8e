/// <summary>
/// Publishes the CardPatternEnum enum to Lua under the name WaKengBaoJiAgm.CardPatternEnum.
/// Register hands the static enums table to LuaScriptMgr.RegisterLib. Each entry pairs a
/// Lua-visible name with a Get callback that pushes that one member and reports one result.
/// IntToEnum converts a Lua number back into the enum, and no other state is shared.
/// </summary>
public class WaKengBaoJiAgm_CardPatternEnumWrap
{
	public WaKengBaoJiAgm_CardPatternEnumWrap()
	{
	}

	/// <summary>
	/// Each string is the name Lua code sees, paired with the callback that pushes the member of
	/// the same name. A new enum member needs both a Get method and an entry here, or Lua cannot
	/// reach it. MAX is exposed the same way as every other member.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("DanPai", GetDanPai),
		new LuaMethod("DuiZi", GetDuiZi),
		new LuaMethod("LianDui", GetLianDui),
		new LuaMethod("SanTongZhang", GetSanTongZhang),
		new LuaMethod("SanDaiEr", GetSanDaiEr),
		new LuaMethod("SanShun", GetSanShun),
		new LuaMethod("ShunZi", GetShunZi),
		new LuaMethod("SanDaiYi", GetSanDaiYi),
		new LuaMethod("Plane", GetPlane),
		new LuaMethod("SiDaiErDui", GetSiDaiErDui),
		new LuaMethod("SiDaiErDan", GetSiDaiErDan),
		new LuaMethod("XiaoZhaDan", GetXiaoZhaDan),
		new LuaMethod("TongHuaShun", GetTongHuaShun),
		new LuaMethod("DaZhaDan", GetDaZhaDan),
		new LuaMethod("WangZha", GetWangZha),
		new LuaMethod("MAX", GetMAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Lua code can index WaKengBaoJiAgm.CardPatternEnum only after this has run against that Lua
	/// state. The enums table is already filled by then, because static field initializers run
	/// before the first static method call.
	/// </summary>
	public static void Register(System.IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "WaKengBaoJiAgm.CardPatternEnum", typeof(WaKengBaoJiAgm.CardPatternEnum), enums);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNone(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.None);
		// Returning 1 tells Lua that one value, the pushed member, is the call's result. Every Get
		// callback below follows this same push-then-return-1 pattern.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDanPai(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.DanPai);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDuiZi(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.DuiZi);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLianDui(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.LianDui);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSanTongZhang(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SanTongZhang);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSanDaiEr(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SanDaiEr);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSanShun(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SanShun);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetShunZi(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.ShunZi);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSanDaiYi(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SanDaiYi);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlane(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.Plane);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSiDaiErDui(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SiDaiErDui);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSiDaiErDan(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.SiDaiErDan);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetXiaoZhaDan(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.XiaoZhaDan);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTongHuaShun(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.TongHuaShun);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDaZhaDan(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.DaZhaDan);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetWangZha(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.WangZha);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMAX(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengBaoJiAgm.CardPatternEnum.MAX);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Slot 1 holds the number. lua_tonumber returns a double that the int cast truncates, so
		// 4.8 becomes 4. The enum cast accepts any int, so 40 gives a CardPatternEnum with no
		// named member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		WaKengBaoJiAgm.CardPatternEnum o = (WaKengBaoJiAgm.CardPatternEnum)arg0;
		LuaScriptMgr.Push(L, o);
		// Only the converted value is reported back, even when more arguments were passed.
		return 1;
	}
}
