/// <summary>
/// Bridges the payment result class into Lua. Register builds a table of static callbacks and hands
/// it to LuaScriptMgr under the type's full name, after which scripts call New and the getters.
/// Each callback reads its arguments from the Lua stack at L and returns how many values it pushed
/// back. Register must run on a state before any script uses the type.
/// </summary>
public class com_pelneno_manager_AlipayResultWrap
{
	public com_pelneno_manager_AlipayResultWrap()
	{
	}
	
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(com.pelneno.manager.AlipayResult);
	public static void Register(System.IntPtr L)
	{
		// Lua names map to callbacks: "__tostring" is the metamethod used when a script converts
		// an instance to text, while "ToString" is an ordinary method call.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ToString", ToString), 
			new LuaMethod("GetResultStatus", GetResultStatus), 
			new LuaMethod("GetMemo", GetMemo), 
			new LuaMethod("GetResult", GetResult), 
			new LuaMethod("New", _Createcom_pelneno_manager_AlipayResult), 
			new LuaMethod("GetClassType", GetClassType), 
			new LuaMethod("__tostring", Lua_ToString), 
		};
		// Left empty because no fields or properties are exposed to Lua.
		LuaField[] fields = new LuaField[]{
			
		};
		// The final argument registers object as the base type.
		LuaScriptMgr.RegisterLib(L, "com.pelneno.manager.AlipayResult", typeof(com.pelneno.manager.AlipayResult), regs, fields, typeof(object));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createcom_pelneno_manager_AlipayResult(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		// Exactly one argument is accepted. For example, New(s) builds and returns an instance,
		// while New() or New(a, b) raise a Lua error naming the method.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			com.pelneno.manager.AlipayResult obj = new com.pelneno.manager.AlipayResult(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: com.pelneno.manager.AlipayResult.New");
		}
		
		return 0;
	}	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		
		// A null here means slot 1 held no wrapped object, so a fixed label is pushed in place of
		// the object's text.
		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: com.pelneno.manager.AlipayResult");
		}
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		// Only the instance itself is allowed, as passed by a colon call such as r:ToString(). Any
		// other count is rejected, and the three getters below follow the same pattern.
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.AlipayResult obj = (com.pelneno.manager.AlipayResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.pelneno.manager.AlipayResult");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetResultStatus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.AlipayResult obj = (com.pelneno.manager.AlipayResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.pelneno.manager.AlipayResult");
		// The string is pushed unchanged, so Lua sees exactly what the instance returns.
		string o = obj.GetResultStatus();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMemo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.AlipayResult obj = (com.pelneno.manager.AlipayResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.pelneno.manager.AlipayResult");
		string o = obj.GetMemo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetResult(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		com.pelneno.manager.AlipayResult obj = (com.pelneno.manager.AlipayResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.pelneno.manager.AlipayResult");
		string o = obj.GetResult();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
