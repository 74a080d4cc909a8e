/*
 * Exposes TDGAItem's static purchase and use calls to Lua, along with a no-argument constructor
 * and a class-type lookup. Register installs each callback under its Lua name. Each callback reads
 * its arguments from the Lua stack by position, converts them, and forwards them to TDGAItem.
 */
using System;
using LuaInterface;

public class TDGAItemWrap
{
	private static Type classType = typeof(TDGAItem);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnPurchase", OnPurchase),
			new LuaMethod("OnUse", OnUse),
			new LuaMethod("New", _CreateTDGAItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The field list is empty, so Lua sees only the methods listed above.
		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "TDGAItem", typeof(TDGAItem), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTDGAItem(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TDGAItem obj = new TDGAItem();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TDGAItem.New");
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
	static int OnPurchase(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The Lua number arrives as a double, and the cast truncates toward zero, so 2.9 reaches
		// TDGAItem as 2.
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Double arg2 = LuaScriptMgr.GetNumber(L, 3);		
		TDGAItem.OnPurchase(arg0,arg1,arg2);
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);		
		TDGAItem.OnUse(arg0,arg1);
		return 0;
	}	
}
