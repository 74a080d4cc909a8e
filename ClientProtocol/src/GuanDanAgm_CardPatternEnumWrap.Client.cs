/*
 * Makes GuanDanAgm.CardPatternEnum readable from Lua as "GuanDanAgm.CardPatternEnum". The enums
 * table pairs each Lua-visible name with a callback, and RegisterLib installs them. A Lua lookup
 * such as CardPatternEnum.DuiZi runs GetDuiZi, which pushes the C# value. IntToEnum goes the other
 * way, from a number to the enum.
 */
using System;
using LuaInterface;

public class GuanDanAgm_CardPatternEnumWrap
{
	public static void Register(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "GuanDanAgm.CardPatternEnum", typeof(GuanDanAgm.CardPatternEnum), enums);
	}

	/// <summary>
	/// These strings are the keys Lua code uses, so renaming one breaks Lua callers even if the C#
	/// member keeps its name. A member added to the enum stays invisible to Lua until it gets an
	/// entry and a getter here. MAX is exposed like any other member.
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
		new LuaMethod("XiaoZhaDan", GetXiaoZhaDan),
		new LuaMethod("TongHuaShun", GetTongHuaShun),
		new LuaMethod("DaZhaDan", GetDaZhaDan),
		new LuaMethod("WangZha", GetWangZha),
		new LuaMethod("MAX", GetMAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Each getter ignores its arguments and pushes exactly one value, which is why it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDanPai(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.DanPai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDuiZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.DuiZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLianDui(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.LianDui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanTongZhang(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.SanTongZhang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanDaiEr(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.SanDaiEr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSanShun(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.SanShun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShunZi(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.ShunZi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetXiaoZhaDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.XiaoZhaDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTongHuaShun(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.TongHuaShun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDaZhaDan(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.DaZhaDan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWangZha(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.WangZha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMAX(IntPtr L)
	{
		LuaScriptMgr.Push(L, GuanDanAgm.CardPatternEnum.MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// In the Lua C API, lua_tonumber gives 0 for a value that is neither a number nor a
		// numeric string. Such input therefore maps to whichever member has value 0 instead of
		// raising an error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GuanDanAgm.CardPatternEnum o = (GuanDanAgm.CardPatternEnum)arg0;
		LuaScriptMgr.Push(L, o);
        return 1;
	}
}
