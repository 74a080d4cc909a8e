/*
 * Registers ver.Versioner with Lua as "ver.Versioner": the names of the two version files and the
 * md5 of a local file, so scripts can tell whether UpdateSystem's files are current.
 */
using System;
using LuaInterface;

public class ver_VersionerWrap
{
	private static Type classType = typeof(ver.Versioner);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Md5File", Md5File),
			new LuaMethod("New", _Createver_Versioner),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_md5File", get_m_md5File, set_m_md5File),
			new LuaField("m_verFile", get_m_verFile, set_m_verFile),
		};

		LuaScriptMgr.RegisterLib(L, "ver.Versioner", typeof(ver.Versioner), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createver_Versioner(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ver.Versioner obj = new ver.Versioner();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ver.Versioner.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_md5File(IntPtr L)
	{
		LuaScriptMgr.Push(L, ver.Versioner.m_md5File);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_verFile(IntPtr L)
	{
		LuaScriptMgr.Push(L, ver.Versioner.m_verFile);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_md5File(IntPtr L)
	{
		// Static fields are set from slot 3 of the (table, key, value) triple.
		ver.Versioner.m_md5File = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_verFile(IntPtr L)
	{
		ver.Versioner.m_verFile = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Md5File(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A missing file gives nil.
		string o = ver.Versioner.Md5File(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
