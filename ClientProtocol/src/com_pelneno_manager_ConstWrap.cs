/*
 * Exposes the static settings of com.pelneno.manager.Const to Lua scripts through LuaInterface.
 * Register builds two tables. The method table holds the constructor and a type lookup. The field
 * table pairs each setting name with a getter and, for every setting except AutoWrapMode, a
 * setter. Both tables go to LuaScriptMgr.RegisterLib. Every callback follows the Lua C-function
 * convention: it reads its arguments from the stack of state L and returns how many values it
 * pushed. Getters and setters touch the static members directly, so a value changed from Lua is
 * the value all C# code then reads from Const.
 */
using System;
using LuaInterface;

public class com_pelneno_manager_ConstWrap
{
	public com_pelneno_manager_ConstWrap()
	{
	}

	/// <summary>
	/// Cached once per process, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(com.pelneno.manager.Const);

	/// <summary>
	/// Must run for a Lua state before any script there indexes the library. The string names in
	/// both tables are the exact keys scripts use, so renaming one changes the Lua-facing API.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] m_regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createcom_pelneno_manager_Const),
			new LuaMethod("GetClassType", GetClassType),
		};

		// AutoWrapMode is the only entry with a null setter, making it read-only from Lua. The
		// other entries each have a matching get_ and set_ callback below.
		LuaField[] f_regs = new LuaField[]
		{
			new LuaField("AutoWrapMode", get_AutoWrapMode, null),

			new LuaField("DownloadMode", get_DownloadMode, set_DownloadMode),
			new LuaField("DebugMode", get_DebugMode, set_DebugMode),
			new LuaField("UpdateMode", get_UpdateMode, set_UpdateMode),
			new LuaField("TimerInterval", get_TimerInterval, set_TimerInterval),
			new LuaField("GameFrameRate", get_GameFrameRate, set_GameFrameRate),
			new LuaField("UsePbc", get_UsePbc, set_UsePbc),
			new LuaField("UseLpeg", get_UseLpeg, set_UseLpeg),
			new LuaField("UsePbLua", get_UsePbLua, set_UsePbLua),
			new LuaField("UseCJson", get_UseCJson, set_UseCJson),
			new LuaField("UseSproto", get_UseSproto, set_UseSproto),
			new LuaField("LuaEncode", get_LuaEncode, set_LuaEncode),
			new LuaField("UserId", get_UserId, set_UserId),
			new LuaField("AppName", get_AppName, set_AppName),
			new LuaField("AppPrefix", get_AppPrefix, set_AppPrefix),
			new LuaField("ExtName", get_ExtName, set_ExtName),
			new LuaField("LuaExtName", get_LuaExtName, set_LuaExtName),
			new LuaField("EncodedLuaExtName", get_EncodedLuaExtName, set_EncodedLuaExtName),
			new LuaField("AssetDirname", get_AssetDirname, set_AssetDirname),
			new LuaField("WebUrl", get_WebUrl, set_WebUrl),
			new LuaField("SocketPort", get_SocketPort, set_SocketPort),
			new LuaField("SocketAddress", get_SocketAddress, set_SocketAddress),
		};

		// The dotted name passed here is the name the library is registered under, matching the
		// full C# type name.
		LuaScriptMgr.RegisterLib(L, "com.pelneno.manager.Const", typeof(com.pelneno.manager.Const), m_regs, f_regs, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createcom_pelneno_manager_Const(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. Only a call with none is accepted:
		// New() yields one object, while New(1) falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.pelneno.manager.Const obj = new com.pelneno.manager.Const();
			// Every wrapped member is reached as a static of Const. Any instance created here
			// therefore shares the same values as every other instance.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// In standard Lua, luaL_error raises an error and does not return. The return below only
		// satisfies the method signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.Const.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoWrapMode(IntPtr L)
	{
		// A constant true, not read from Const. It always reports the same value whatever the
		// settings are.
		LuaScriptMgr.Push(L, true);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DownloadMode(IntPtr L)
	{
		// Each getter pushes the current static value and returns 1, telling Lua it left one
		// result on the stack. A later C# change to the setting is visible on the next read,
		// because nothing is cached here.
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.DownloadMode);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DebugMode(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.DebugMode);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateMode(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UpdateMode);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimerInterval(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.TimerInterval);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameFrameRate(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.GameFrameRate);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsePbc(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UsePbc);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseLpeg(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UseLpeg);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsePbLua(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UsePbLua);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseCJson(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UseCJson);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseSproto(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UseSproto);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaEncode(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.LuaEncode);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.UserId);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppName(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.AppName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppPrefix(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.AppPrefix);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExtName(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.ExtName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaExtName(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.LuaExtName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EncodedLuaExtName(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.EncodedLuaExtName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssetDirname(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.AssetDirname);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebUrl(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.WebUrl);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SocketPort(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.SocketPort);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SocketAddress(IntPtr L)
	{
		LuaScriptMgr.Push(L, com.pelneno.manager.Const.SocketAddress);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DownloadMode(IntPtr L)
	{
		// In a field assignment the stack holds the target at slot 1, the key at slot 2 and the
		// assigned value at slot 3, so every setter reads index 3. Setters push nothing and return
		// 0.
		com.pelneno.manager.Const.DownloadMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DebugMode(IntPtr L)
	{
		com.pelneno.manager.Const.DebugMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UpdateMode(IntPtr L)
	{
		com.pelneno.manager.Const.UpdateMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimerInterval(IntPtr L)
	{
		// Lua numbers arrive as doubles, and the Int32 cast truncates toward zero. For example,
		// TimerInterval = 1.9 stores 1, and -2.5 stores -2.
		com.pelneno.manager.Const.TimerInterval = (Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameFrameRate(IntPtr L)
	{
		// The same truncating cast applies here: assigning 29.97 stores 29. No bounds are enforced
		// in this setter, so any value that survives the cast is kept.
		com.pelneno.manager.Const.GameFrameRate = (Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsePbc(IntPtr L)
	{
		// Boolean settings such as this one are read with GetBoolean from slot 3, then written
		// straight into the static field without further checks.
		com.pelneno.manager.Const.UsePbc = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseLpeg(IntPtr L)
	{
		com.pelneno.manager.Const.UseLpeg = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsePbLua(IntPtr L)
	{
		com.pelneno.manager.Const.UsePbLua = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseCJson(IntPtr L)
	{
		com.pelneno.manager.Const.UseCJson = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseSproto(IntPtr L)
	{
		com.pelneno.manager.Const.UseSproto = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LuaEncode(IntPtr L)
	{
		com.pelneno.manager.Const.LuaEncode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserId(IntPtr L)
	{
		// String settings are taken with GetString from slot 3 and assigned as returned, with no
		// trimming or validation in this code.
		com.pelneno.manager.Const.UserId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppName(IntPtr L)
	{
		com.pelneno.manager.Const.AppName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppPrefix(IntPtr L)
	{
		com.pelneno.manager.Const.AppPrefix = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ExtName(IntPtr L)
	{
		com.pelneno.manager.Const.ExtName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LuaExtName(IntPtr L)
	{
		com.pelneno.manager.Const.LuaExtName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EncodedLuaExtName(IntPtr L)
	{
		com.pelneno.manager.Const.EncodedLuaExtName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AssetDirname(IntPtr L)
	{
		com.pelneno.manager.Const.AssetDirname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WebUrl(IntPtr L)
	{
		com.pelneno.manager.Const.WebUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SocketPort(IntPtr L)
	{
		// The port is cast the same way as the other integer settings. Assigning 8080.5 stores
		// 8080, and no range check happens here.
		com.pelneno.manager.Const.SocketPort = (Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SocketAddress(IntPtr L)
	{
		// Like the other string setters, this stores the assigned value directly. Code that reads
		// SocketAddress later sees whatever the script last wrote.
		com.pelneno.manager.Const.SocketAddress = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
