/*
 * Gives Lua the card pattern values under the dotted name DouDiZhuAgm.CardPatternEnum, in the same
 * way as the suit wrapper. RegisterLib gets the name, the enum type and a table of named C#
 * functions. Each getter pushes one constant, and IntToEnum maps a number from Lua back to the
 * enum.
 */
using System;
using LuaInterface;

public class DouDiZhuAgm_CardPatternEnumWrap
{
	public static void Register(IntPtr L)
	{
        // Register reads enums, which as a static field initializer is built before any static
        // member of this class is used.
        LuaScriptMgr.RegisterLib(L, "DouDiZhuAgm.CardPatternEnum", typeof(DouDiZhuAgm.CardPatternEnum), enums);
	}

	/// <summary>
	/// Fifteen pattern names from None to MAX, plus IntToEnum; a pattern left out of this table has
	/// no name on the Lua side.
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
		new LuaMethod("WangZha", GetWangZha),
		new LuaMethod("MAX", GetMAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// MonoPInvokeCallback marks each function as one handed to native Lua code as a LuaCSFunction,
	/// which ahead-of-time compiled platforms need in order to call back into it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.None);
		// 1 is the count of results left on the Lua stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDanPai(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.DanPai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDuiZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.DuiZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLianDui(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.LianDui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanTongZhang(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SanTongZhang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanDaiEr(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SanDaiEr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanShun(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SanShun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShunZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.ShunZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanDaiYi(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SanDaiYi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlane(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.Plane);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSiDaiErDui(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SiDaiErDui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSiDaiErDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.SiDaiErDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetXiaoZhaDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.XiaoZhaDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWangZha(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.WangZha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMAX(IntPtr L)
	{
		LuaScriptMgr.Push(L, DouDiZhuAgm.CardPatternEnum.MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is the number from Lua; the (int) cast drops any fraction toward zero, so 3.9
		// gives 3 and -1.5 gives -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check: a number with no named pattern, such as 99, still yields a
		// CardPatternEnum holding 99.
		DouDiZhuAgm.CardPatternEnum o = (DouDiZhuAgm.CardPatternEnum)arg0;
		LuaScriptMgr.Push(L, o);
        // The single pushed result is the enum value, not the raw number.
        return 1;
	}
}
