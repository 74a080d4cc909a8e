/*
 * Exposes the CardPatternEnum enum to Lua as a library table named WaKengAgm.CardPatternEnum. Each
 * of its seventeen members has its own getter callback that pushes that constant, and IntToEnum
 * converts a Lua number back into the enum. Register must run on a Lua state before any script
 * reads the table; until then no name below is reachable from Lua.
 */
using System;
using LuaInterface;

public class WaKengAgm_CardPatternEnumWrap
{
	public WaKengAgm_CardPatternEnumWrap()
	{

	}

	/// <summary>
	/// Lua scripts can reach only the members listed here. A new CardPatternEnum member needs both
	/// a row in this table and a matching getter method.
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
	/// RegisterLib takes the Lua-visible name, the C# enum type and the callback table above, so it
	/// must be called before scripts use WaKengAgm.CardPatternEnum.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaKengAgm.CardPatternEnum", typeof(WaKengAgm.CardPatternEnum), enums);
	}

	/// <summary>
	/// Every getter below has one shape: push a constant enum member and return 1, the number of
	/// results Lua receives. MonoPInvokeCallback keeps such static methods callable from native
	/// code under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDanPai(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.DanPai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDuiZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.DuiZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLianDui(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.LianDui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanTongZhang(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SanTongZhang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanDaiEr(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SanDaiEr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanShun(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SanShun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShunZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.ShunZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanDaiYi(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SanDaiYi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlane(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.Plane);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSiDaiErDui(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SiDaiErDui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSiDaiErDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.SiDaiErDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetXiaoZhaDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.XiaoZhaDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTongHuaShun(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.TongHuaShun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDaZhaDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.DaZhaDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWangZha(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.WangZha);
		return 1;
	}

	/// <summary>
	/// MAX is pushed like the other members. Its numeric value comes from the enum declaration, not
	/// from this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMAX(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaKengAgm.CardPatternEnum.MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double (0 if it is not a number) and the int cast
		// truncates, so 3.9 becomes 3. The enum cast accepts any int, so a value outside the
		// declared members passes through unchanged.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		WaKengAgm.CardPatternEnum o = (WaKengAgm.CardPatternEnum)arg0;
		// Uses the same Push overload as the getters, so a converted value reaches Lua in the same
		// form as a constant read by name.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
