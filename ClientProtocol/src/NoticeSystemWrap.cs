/*
 * Exposes the Unity component NoticeSystem to Lua scripts through a table of C# callbacks that
 * LuaScriptMgr registers under the name NoticeSystem, with MonoBehaviour as its base type.
 * Register must run once on a Lua state before scripts can use the name. Lua calls the method
 * callbacks with the component as the first stack argument, followed by the call's own arguments.
 * Lua calls the field getters and setters when a script reads or writes one of the listed members.
 * Each callback reads its inputs from the Lua stack, calls into NoticeSystem, and returns how many
 * results it pushed back.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NoticeSystemWrap
{
	/// <summary>
	/// Cached once and pushed unchanged by GetClassType, so every Lua call receives the same Type
	/// object.
	/// </summary>
	private static Type classType = typeof(NoticeSystem);

	/// <summary>
	/// Builds the method and field tables and hands both to LuaScriptMgr.RegisterLib in one step.
	/// The Lua-visible names are the string keys, so renaming a string here changes the script API
	/// even if the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The "New" and "__eq" keys are not NoticeSystem methods. "New" reports an error in place
		// of construction, and "__eq" gives Lua's equality operator Unity object semantics.
		LuaMethod[] regs = new LuaMethod[] 
		{
			new LuaMethod("AddNotice", AddNotice),
			new LuaMethod("RemoveNotice", RemoveNotice),
			new LuaMethod("SetPosShow", SetPosShow),
			new LuaMethod("MoveUp", MoveUp),
			new LuaMethod("MoveDown", MoveDown),
			new LuaMethod("Add", Add),
			new LuaMethod("AddHistoryNotice", AddHistoryNotice),
			new LuaMethod("GridHistoryNotice", GridHistoryNotice),
			new LuaMethod("ShowHistoryNotice", ShowHistoryNotice),
			new LuaMethod("SetHoldNoticeCount", SetHoldNoticeCount),
			new LuaMethod("SetFontColor", SetFontColor),
			new LuaMethod("SetFontSize", SetFontSize),
			new LuaMethod("New", _CreateNoticeSystem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua member name with its getter and setter callbacks; "instance" maps
		// to a static field, and the other names map to fields of a NoticeSystem object.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("instance", get_instance, set_instance),
			new LuaField("hideTime", get_hideTime, set_hideTime),
			new LuaField("spaceRate", get_spaceRate, set_spaceRate),
			new LuaField("alwaysShow", get_alwaysShow, set_alwaysShow),
			new LuaField("m_backgroud", get_m_backgroud, set_m_backgroud),
			new LuaField("m_textFont", get_m_textFont, set_m_textFont),
			new LuaField("MoreText", get_MoreText, set_MoreText),
			new LuaField("MoreTextGrid", get_MoreTextGrid, set_MoreTextGrid),
			new LuaField("ImageArrowRTF", get_ImageArrowRTF, set_ImageArrowRTF),
		};

		// Passing typeof(MonoBehaviour) as the base type lets members not listed here be looked up
		// on the MonoBehaviour registration.
		LuaScriptMgr.RegisterLib(L, "NoticeSystem", typeof(NoticeSystem), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNoticeSystem(IntPtr L)
	{
		// A NoticeSystem is a component, so this binding offers no way to create one from Lua;
		// calling New raises a Lua error with this message.
		LuaDLL.luaL_error(L, "NoticeSystem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, so the callback reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		// The static field is read without touching the stack, so calling it on the class table or
		// on an object gives the same value.
		LuaScriptMgr.Push(L, NoticeSystem.instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideTime(IntPtr L)
	{
		// In a getter, stack slot 1 holds the table or userdata being indexed; GetLuaObject maps
		// it to the C# object behind it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		// A null result means slot 1 did not resolve to a NoticeSystem. A Lua table here means the
		// script indexed the class table with an instance-only name, so the message reports an
		// unknown member. Anything else, such as nil, is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideTime on a nil value");
			}
		}

		// Pushes the field value, so the getter reports one result; the getters from here through
		// ImageArrowRTF follow the same pattern.
		LuaScriptMgr.Push(L, obj.hideTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spaceRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spaceRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spaceRate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spaceRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alwaysShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alwaysShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alwaysShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.alwaysShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_backgroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_backgroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_backgroud on a nil value");
			}
		}

		// Image, Font, GameObject and RectTransform fields are pushed as Unity objects, so Lua
		// receives a reference to the live object.
		LuaScriptMgr.Push(L, obj.m_backgroud);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_textFont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_textFont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_textFont on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_textFont);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoreText(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoreText");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoreText on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoreText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoreTextGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoreTextGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoreTextGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoreTextGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ImageArrowRTF(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ImageArrowRTF");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ImageArrowRTF on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ImageArrowRTF);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		// A setter receives the object, key and value as stack slots 1, 2 and 3, so the new value
		// is always read from slot 3. This static setter ignores slot 1, and it returns 0 because
		// it pushes nothing.
		NoticeSystem.instance = (NoticeSystem)LuaScriptMgr.GetUnityObject(L, 3, typeof(NoticeSystem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideTime on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float, so a value such as 0.1 is stored
		// with float precision.
		obj.hideTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spaceRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spaceRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spaceRate on a nil value");
			}
		}

		obj.spaceRate = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alwaysShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alwaysShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alwaysShow on a nil value");
			}
		}

		// GetBoolean reads the Lua value in slot 3 as a bool before it is stored.
		obj.alwaysShow = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_backgroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_backgroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_backgroud on a nil value");
			}
		}

		// The value in slot 3 is fetched as a UnityEngine.UI.Image and cast, so the script must
		// pass that component type.
		obj.m_backgroud = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_textFont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_textFont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_textFont on a nil value");
			}
		}

		obj.m_textFont = (UnityEngine.Font)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Font));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoreText(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoreText");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoreText on a nil value");
			}
		}

		// MoreText and MoreTextGrid both take GameObjects, while ImageArrowRTF below takes a
		// RectTransform.
		obj.MoreText = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoreTextGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoreTextGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoreTextGrid on a nil value");
			}
		}

		obj.MoreTextGrid = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ImageArrowRTF(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NoticeSystem obj = (NoticeSystem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ImageArrowRTF");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ImageArrowRTF on a nil value");
			}
		}

		obj.ImageArrowRTF = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.RectTransform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNotice(IntPtr L)
	{
		// The count includes the component in slot 1, so 4 means the component plus three
		// arguments: text, a number and a flag.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// GetUnityObjectSelf resolves slot 1, which holds the receiver when Lua uses colon-call
		// syntax such as notice:AddNotice(...).
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// The Text that AddNotice returns is pushed back to Lua, so a script can keep it and later
		// pass it to RemoveNotice.
		UnityEngine.UI.Text o = obj.AddNotice(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		// The Text is read from slot 2, which is the first argument after the component.
		UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Text));
		obj.RemoveNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPosShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		// GetVector3 reads a Vector3 from slot 2.
		Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		obj.SetPosShow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveUp(IntPtr L)
	{
		// MoveUp and MoveDown take no arguments beyond the component, so the expected count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		obj.MoveUp();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveDown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		obj.MoveDown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Add and AddHistoryNotice each take one string after the component, and both read it from
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHistoryNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.AddHistoryNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GridHistoryNotice(IntPtr L)
	{
		// GridHistoryNotice and ShowHistoryNotice take no arguments, and neither pushes a result
		// back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		obj.GridHistoryNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowHistoryNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		obj.ShowHistoryNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHoldNoticeCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		// The cast truncates toward zero, so a Lua value of 2.9 becomes a count of 2, and -1.5
		// becomes -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetHoldNoticeCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFontColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		// GetColor converts the Lua value in slot 2 to a UnityEngine Color.
		Color arg0 = LuaScriptMgr.GetColor(L, 2);
		obj.SetFontColor(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFontSize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NoticeSystem obj = (NoticeSystem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NoticeSystem");
		// SetFontSize narrows its Lua number to int the same way SetHoldNoticeCount does, so 14.7
		// becomes 14.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetFontSize(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Through the as casts, any operand that is not a UnityEngine.Object becomes null. Two
		// such operands therefore compare equal: null == null gives true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so an object that has been destroyed in
		// Unity compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
