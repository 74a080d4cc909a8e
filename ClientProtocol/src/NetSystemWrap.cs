/*
 * Exposes a NetSystem component to Lua scripts by registering C# callbacks under the global
 * library name "NetSystem". Register builds two tables. One holds methods that read arguments off
 * the Lua stack, call the matching NetSystem member and push any result. The other holds
 * getter/setter pairs that let Lua read and assign eight NetSystem members. Instance callbacks
 * take the NetSystem object at stack index 1 and their arguments from index 2 onward, while the
 * static HashMsgIdByFullMsgName starts at index 1. Lua functions passed to the message-callback
 * methods are wrapped in closures that call back into the same Lua state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; every one receives the Lua state pointer and returns how many
/// values it pushed as Lua results.
/// </summary>
public class NetSystemWrap
{
	public NetSystemWrap() { }
	/// <summary>
	/// Cached once so GetClassType can push the Type without calling typeof on each request.
	/// </summary>
	private static Type classType = typeof(NetSystem);

	/// <summary>
	/// Must run against a Lua state before any script can refer to NetSystem; after that, both
	/// tables are reached only through the names they register.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback below; renaming a
		// string here changes the Lua-facing API without touching NetSystem itself.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Finish", Finish),
			new LuaMethod("CheckReconnect", CheckReconnect),
			new LuaMethod("SetPause", SetPause),
			new LuaMethod("GetCurrentIp", GetCurrentIp),
			new LuaMethod("GetCurrentPort", GetCurrentPort),
			new LuaMethod("Connect", Connect),
			new LuaMethod("Disconnect", Disconnect),
			new LuaMethod("IsConnect", IsConnect),
			new LuaMethod("SetConnectLuaCallback", SetConnectLuaCallback),
			new LuaMethod("SetDisconnectLuaCallback", SetDisconnectLuaCallback),
			new LuaMethod("SetAccountId", SetAccountId),
			new LuaMethod("Send", Send),
			new LuaMethod("BuildPkt", BuildPkt),
			new LuaMethod("BuildMsg", BuildMsg),
			new LuaMethod("SendFromLua", SendFromLua),
			new LuaMethod("DispatchStruct", DispatchStruct),
			new LuaMethod("DispatchProtobuff", DispatchProtobuff),
			new LuaMethod("RepDispatch", RepDispatch),
			new LuaMethod("HashMsgIdByFullMsgName", HashMsgIdByFullMsgName),
			new LuaMethod("AddLuaCallback", AddLuaCallback),
			new LuaMethod("RemoveLuaCallback", RemoveLuaCallback),
			new LuaMethod("AddMsgCallback", AddMsgCallback),
			new LuaMethod("RemoveMsgCallback", RemoveMsgCallback),
			new LuaMethod("SendHeartBeat", SendHeartBeat),
			new LuaMethod("StartHeartBeat", StartHeartBeat),
			new LuaMethod("StopHeartBeat", StopHeartBeat),
			new LuaMethod("New", _CreateNetSystem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field names a getter and a setter, so Lua reads and assignments of these names are
		// routed to the get_/set_ callbacks instead of plain table slots.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IS_USE_NETWORK", get_IS_USE_NETWORK, set_IS_USE_NETWORK),
			new LuaField("IS_USE_REPLAY", get_IS_USE_REPLAY, set_IS_USE_REPLAY),
			new LuaField("RECONNECT_TIME", get_RECONNECT_TIME, set_RECONNECT_TIME),
			new LuaField("HEART_BEAT_TIME", get_HEART_BEAT_TIME, set_HEART_BEAT_TIME),
			new LuaField("MAX_MSG_TYPE", get_MAX_MSG_TYPE, set_MAX_MSG_TYPE),
			new LuaField("m_targetID", get_m_targetID, set_m_targetID),
			new LuaField("m_msgRegs", get_m_msgRegs, set_m_msgRegs),
			new LuaField("repMsgType", get_repMsgType, set_repMsgType),
		};

		// Passing MonoBehaviour as the base type lets Lua objects of this class also reach the
		// members registered for MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "NetSystem", typeof(NetSystem), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSystem(IntPtr L)
	{
		// "New" is mapped here, so calling NetSystem.New from Lua always raises this error and
		// produces no object.
		LuaDLL.luaL_error(L, "NetSystem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes a single value, the Type cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IS_USE_NETWORK(IntPtr L)
	{
		// A field read from Lua passes the object at index 1 and the field name at index 2; only
		// the object is needed because each getter serves one fixed field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		// The error text depends on what Lua indexed. A table that did not resolve to a NetSystem
		// gives "unknown member name", and any other value, such as nil, gives "attempt to index
		// ... on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IS_USE_NETWORK");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IS_USE_NETWORK on a nil value");
			}
		}

		// Booleans and numbers go through Push, whereas the two collection fields further down use
		// PushObject.
		LuaScriptMgr.Push(L, obj.IS_USE_NETWORK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IS_USE_REPLAY(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IS_USE_REPLAY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IS_USE_REPLAY on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IS_USE_REPLAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RECONNECT_TIME(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RECONNECT_TIME");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RECONNECT_TIME on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RECONNECT_TIME);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HEART_BEAT_TIME(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HEART_BEAT_TIME");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HEART_BEAT_TIME on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HEART_BEAT_TIME);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_MSG_TYPE(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MAX_MSG_TYPE");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MAX_MSG_TYPE on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MAX_MSG_TYPE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_targetID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_targetID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_targetID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_targetID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_msgRegs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_msgRegs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_msgRegs on a nil value");
			}
		}

		// The dictionary, keyed by uint and holding NetSystem.MsgReg values, is pushed with
		// PushObject, so Lua gets a userdata that stands for the .NET object.
		LuaScriptMgr.PushObject(L, obj.m_msgRegs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_repMsgType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name repMsgType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index repMsgType on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.repMsgType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IS_USE_NETWORK(IntPtr L)
	{
		// Setters use the same object lookup and error reporting as the getters, but the new value
		// comes from index 3, after the object and the field name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IS_USE_NETWORK");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IS_USE_NETWORK on a nil value");
			}
		}
		
		// Assigning any Lua value stores the result of GetBoolean; the setter does no separate
		// type check.
		obj.IS_USE_NETWORK = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IS_USE_REPLAY(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IS_USE_REPLAY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IS_USE_REPLAY on a nil value");
			}
		}
		
		obj.IS_USE_REPLAY = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RECONNECT_TIME(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RECONNECT_TIME");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RECONNECT_TIME on a nil value");
			}
		}
		
		// Lua numbers are doubles, so the value is narrowed to float and can lose precision.
		obj.RECONNECT_TIME = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HEART_BEAT_TIME(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HEART_BEAT_TIME");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HEART_BEAT_TIME on a nil value");
			}
		}
		
		// The cast to long drops any fraction, so assigning 2.9 from Lua stores 2.
		obj.HEART_BEAT_TIME = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_MSG_TYPE(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MAX_MSG_TYPE");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MAX_MSG_TYPE on a nil value");
			}
		}
		
		// The cast to int truncates, so a Lua value of 3.7 stores 3.
		obj.MAX_MSG_TYPE = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_targetID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_targetID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_targetID on a nil value");
			}
		}
		
		// The value is truncated on conversion, so 10.5 stores 10.
		obj.m_targetID = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_msgRegs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_msgRegs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_msgRegs on a nil value");
			}
		}
		
		// GetNetObject is asked for the exact Dictionary<uint, NetSystem.MsgReg> type before the
		// cast, so the Lua side must supply a userdata wrapping such a dictionary.
		obj.m_msgRegs = (Dictionary<uint, NetSystem.MsgReg>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint, NetSystem.MsgReg>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_repMsgType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetSystem obj = (NetSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name repMsgType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index repMsgType on a nil value");
			}
		}
		
		// As with m_msgRegs, the value must be a .NET List<uint> object, not a Lua table.
		obj.repMsgType = (List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<uint>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count includes the object at index 1, so 2 means the object plus one boolean.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.Finish();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckReconnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.CheckReconnect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPause(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetPause(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentIp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// The returned string is pushed as the single Lua result.
		System.String o = obj.GetCurrentIp();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.Int32 o = obj.GetCurrentPort();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		// Expects the object, a host string at index 2 and a port number at index 3. The boolean
		// returned by NetSystem.Connect becomes the Lua result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The port is truncated from a Lua double to int.
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Boolean o = obj.Connect(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Disconnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.Disconnect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.Boolean o = obj.IsConnect();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetConnectLuaCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Stores a LuaFunction reference in NetSystem; this wrapper does not call it.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetConnectLuaCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDisconnectLuaCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetDisconnectLuaCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAccountId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Account ids go through a Lua double before the ulong cast, so only the integer part of
		// the number is kept.
		System.UInt64 arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.SetAccountId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		// Send has three overloads, so the argument count and types on the stack choose which one
		// runs instead of a fixed CheckArgsCount.
		int count = LuaDLL.lua_gettop(L);

		// With three arguments the NetPktHeader form is tried first and the NetStructHeader form
		// second. The order only matters if a header value could pass both CheckTypes tests.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(NetSystem), typeof(NetPktHeader), typeof(byte[])))
		{
			NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
			// The header is taken with GetLuaObject and cast directly, because CheckTypes above
			// has already confirmed its type.
			NetPktHeader arg0 = (NetPktHeader)LuaScriptMgr.GetLuaObject(L, 2);
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
			System.Boolean o = obj.Send(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(NetSystem), typeof(NetStructHeader), typeof(byte[])))
		{
			// Same shape as the branch above, but index 2 must hold a NetStructHeader.
			NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
			NetStructHeader arg0 = (NetStructHeader)LuaScriptMgr.GetLuaObject(L, 2);
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
			System.Boolean o = obj.Send(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			// With four arguments the types are not checked. Indexes 2 and 3 are truncated to
			// ushort, so a value of 70000 wraps to 4464, and index 4 is read as a byte array.
			NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
			System.UInt16 arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
			System.UInt16 arg1 = (ushort)LuaScriptMgr.GetNumber(L, 3);
			byte[] arg2 = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
			System.Boolean o = obj.Send(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached for any other count, and for three arguments when index 2 is neither header
			// type.
			LuaDLL.luaL_error(L, "invalid arguments to method: NetSystem.Send");
		}

		// Only reached after the error branch; every matched branch returns 1 with its boolean
		// pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuildPkt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Unlike Send, the header is fetched with an explicit type check, and the resulting
		// velmetec.Packet is handed back to Lua as an object.
		NetPktHeader arg0 = (NetPktHeader)LuaScriptMgr.GetNetObject(L, 2, typeof(NetPktHeader));
		byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
		velmetec.Packet o = obj.BuildPkt(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuildMsg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The payload at index 3 is read as a LuaStringBuffer rather than a C# string, and the
		// result of BuildMsg is pushed back in the same form.
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 3);
		LuaStringBuffer o = obj.BuildMsg(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendFromLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 3);
		// Takes the same string-plus-buffer pair as BuildMsg and returns NetSystem's success flag.
		System.Boolean o = obj.SendFromLua(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DispatchStruct(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Needs no arguments beyond the object, so Lua drives struct dispatch from its own update
		// loop and receives only the boolean.
		System.Boolean o = obj.DispatchStruct();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DispatchProtobuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.Boolean o = obj.DispatchProtobuff();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepDispatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Expects a velmetec.Packet userdata, such as one returned by BuildPkt, at index 2.
		velmetec.Packet arg0 = (velmetec.Packet)LuaScriptMgr.GetNetObject(L, 2, typeof(velmetec.Packet));
		System.Boolean o = obj.RepDispatch(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HashMsgIdByFullMsgName(IntPtr L)
	{
		// Static, so index 1 is the name string and no NetSystem object is expected. The uint hash
		// is returned to Lua as a number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.UInt32 o = NetSystem.HashMsgIdByFullMsgName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLuaCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string at index 2 and the function at index 3 are passed to NetSystem as the key and
		// handler.
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.AddLuaCallback(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveLuaCallback(IntPtr L)
	{
		// The argument count chooses between RemoveLuaCallback(name), with the object plus one
		// argument, and RemoveLuaCallback(name, function), with the object plus two.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.RemoveLuaCallback(arg0);
			return 0;
		}
		else if (count == 3)
		{
			NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
			obj.RemoveLuaCallback(arg0,arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetSystem.RemoveLuaCallback");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMsgCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Index 2 must be a Type object, which names the message type the handler is registered
		// for.
		Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
		NetSystem.OnMsg arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// If index 3 is not a Lua function it must already be a NetSystem.OnMsg delegate userdata,
		// and it is passed through unchanged.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (NetSystem.OnMsg)LuaScriptMgr.GetNetObject(L, 3, typeof(NetSystem.OnMsg));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure captures both func and L, so later invocations push onto this Lua state
			// even when they come from C# code outside any Lua call.
			arg1 = (param0, param1, param2) =>
			{
				// BeginPCall records the stack top. The three OnMsg parameters are pushed as
				// object, plain value and variant in that order, PCall runs func with 3 arguments,
				// and EndPCall resets the stack to the recorded top.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.PushVarObject(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		obj.AddMsgCallback(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMsgCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		// Follows the same rules as AddMsgCallback: a Type at index 2, and either an OnMsg
		// delegate or a Lua function at index 3.
		Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
		NetSystem.OnMsg arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (NetSystem.OnMsg)LuaScriptMgr.GetNetObject(L, 3, typeof(NetSystem.OnMsg));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// A new closure is built on each call with the same push-call-restore pattern as in
			// AddMsgCallback.
			arg1 = (param0, param1, param2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.PushVarObject(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		obj.RemoveMsgCallback(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendHeartBeat(IntPtr L)
	{
		// Each heartbeat entry takes only the object and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.SendHeartBeat();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartHeartBeat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.StartHeartBeat();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopHeartBeat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetSystem obj = (NetSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetSystem");
		obj.StopHeartBeat();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any argument that is not a UnityEngine.Object into null, so two such
		// non-Unity values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, not reference equality on the C# objects.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
