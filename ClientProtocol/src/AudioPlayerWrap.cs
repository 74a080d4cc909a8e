/*
 * Exposes the AudioPlayer MonoBehaviour to Lua scripts through a set of static callbacks. Each
 * callback reads its arguments from the Lua stack, calls the matching AudioPlayer member and
 * pushes any result back. Register must run against a Lua state before scripts can reach
 * "AudioPlayer", since it is what binds every callback and both field accessors under that name.
 * Each callback treats stack slot 1 as the AudioPlayer instance and the following slots as
 * arguments, and returns how many values it pushed, which Lua takes as the result count. Get,
 * Play, Stop and Pause choose a C# overload from the argument count, and Play and Stop also check
 * argument types; calls that match no overload raise a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AudioPlayerWrap
{
	/// <summary>
	/// Type handed to Lua by GetClassType; computed once when the class is first used.
	/// </summary>
	private static Type classType = typeof(AudioPlayer);

	/// <summary>
	/// Builds the table that maps script-side names to callbacks, plus getter/setter pairs for
	/// fields, then registers them as library "AudioPlayer" with MonoBehaviour given as its base
	/// type. The strings here are the Lua API, so renaming a C# callback leaves scripts unaffected
	/// but renaming a string breaks them. "New" is bound to a callback that only raises an error,
	/// and "__eq" installs Lua's equality metamethod.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(AudioPlayerWrap.Init)),
			new LuaMethod("RemoveAssetBundle", new LuaCSFunction(AudioPlayerWrap.RemoveAssetBundle)),
			new LuaMethod("LoadAssetBundleLua", new LuaCSFunction(AudioPlayerWrap.LoadAssetBundleLua)),
			new LuaMethod("LoadAssetBundleToCache", new LuaCSFunction(AudioPlayerWrap.LoadAssetBundleToCache)),
			new LuaMethod("PlayFromCache", new LuaCSFunction(AudioPlayerWrap.PlayFromCache)),
			new LuaMethod("PlayFromCacheMusic", new LuaCSFunction(AudioPlayerWrap.PlayFromCacheMusic)),
			new LuaMethod("PlayFromCacheSound", new LuaCSFunction(AudioPlayerWrap.PlayFromCacheSound)),
			new LuaMethod("Finish", new LuaCSFunction(AudioPlayerWrap.Finish)),
			new LuaMethod("IsPlayMusic", new LuaCSFunction(AudioPlayerWrap.IsPlayMusic)),
			new LuaMethod("SetPlayMusic", new LuaCSFunction(AudioPlayerWrap.SetPlayMusic)),
			new LuaMethod("IsPlaySound", new LuaCSFunction(AudioPlayerWrap.IsPlaySound)),
			new LuaMethod("SetPlaySound", new LuaCSFunction(AudioPlayerWrap.SetPlaySound)),
			new LuaMethod("GetVolume", new LuaCSFunction(AudioPlayerWrap.GetVolume)),
			new LuaMethod("SetVolume", new LuaCSFunction(AudioPlayerWrap.SetVolume)),
			new LuaMethod("Get", new LuaCSFunction(AudioPlayerWrap.Get)),
			new LuaMethod("LuaPlay", new LuaCSFunction(AudioPlayerWrap.LuaPlay)),
			new LuaMethod("Play", new LuaCSFunction(AudioPlayerWrap.Play)),
			new LuaMethod("Stop", new LuaCSFunction(AudioPlayerWrap.Stop)),
			new LuaMethod("Pause", new LuaCSFunction(AudioPlayerWrap.Pause)),
			new LuaMethod("New", new LuaCSFunction(AudioPlayerWrap._CreateAudioPlayer)),
			new LuaMethod("GetClassType", new LuaCSFunction(AudioPlayerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(AudioPlayerWrap.Lua_Eq))
		};
		// Each entry is a name, getter and setter, so both fields are readable and writable from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("isPlayMusic", new LuaCSFunction(AudioPlayerWrap.get_isPlayMusic), new LuaCSFunction(AudioPlayerWrap.set_isPlayMusic)),
			new LuaField("isPlaySound", new LuaCSFunction(AudioPlayerWrap.get_isPlaySound), new LuaCSFunction(AudioPlayerWrap.set_isPlaySound))
		};
		LuaScriptMgr.RegisterLib(L, "AudioPlayer", typeof(AudioPlayer), array, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Unity's ahead-of-time platforms need this attribute on static methods handed to native code
	/// as callbacks. This one raises a Lua error for any call to AudioPlayer.New, so no instance
	/// can be created from script through this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAudioPlayer(IntPtr L)
	{
		LuaDLL.luaL_error(L, "AudioPlayer class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter behind the isPlayMusic field. If slot 1 holds no AudioPlayer, the error text depends
	/// on the Lua type there. A table gets "unknown member name"; any other value, such as nil,
	/// gets the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isPlayMusic(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)luaobject;
		bool flag = audioPlayer == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			bool flag2 = luaTypes == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlayMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isPlayMusic on a nil value");
			}
		}
		LuaScriptMgr.Push(L, audioPlayer.isPlayMusic);
		return 1;
	}

	/// <summary>
	/// Same structure as get_isPlayMusic, reading isPlaySound instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isPlaySound(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)luaobject;
		bool flag = audioPlayer == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			bool flag2 = luaTypes == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaySound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isPlaySound on a nil value");
			}
		}
		LuaScriptMgr.Push(L, audioPlayer.isPlaySound);
		return 1;
	}

	/// <summary>
	/// Setter for isPlayMusic. The new value is read from slot 3 as a boolean and slot 2 is never
	/// read. In a Lua field assignment slot 2 carries the key, with the object at 1 and the value
	/// at 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isPlayMusic(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)luaobject;
		bool flag = audioPlayer == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			bool flag2 = luaTypes == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlayMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isPlayMusic on a nil value");
			}
		}
		audioPlayer.isPlayMusic = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Mirrors set_isPlayMusic for isPlaySound, with the same slot layout and error messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isPlaySound(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)luaobject;
		bool flag = audioPlayer == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			bool flag2 = luaTypes == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaySound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isPlaySound on a nil value");
			}
		}
		audioPlayer.isPlaySound = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// CheckArgsCount counts slot 1, so the arity includes the instance. Here exactly one value,
	/// the AudioPlayer itself, is allowed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		audioPlayer.Init();
		return 0;
	}

	/// <summary>
	/// Two slots: the instance and the bundle name string, passed straight to RemoveAssetBundle;
	/// nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAssetBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		audioPlayer.RemoveAssetBundle(luaString);
		return 0;
	}

	/// <summary>
	/// Three slots: the instance, a name string and a Lua function. The function is wrapped as a
	/// LuaFunction handle and passed to the C# method; no result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundleLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
		audioPlayer.LoadAssetBundleLua(luaString, luaFunction);
		return 0;
	}

	/// <summary>
	/// Same three-slot layout as LoadAssetBundleLua, but the IEnumerator returned by the C# method
	/// is pushed as one result. This callback does not advance the enumerator itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundleToCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
		System.Collections.IEnumerator o = audioPlayer.LoadAssetBundleToCache(luaString, luaFunction);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Six slots in this order: instance, string, string, boolean, boolean, string. For example,
	/// player:PlayFromCache(a, b, true, false, c) in Lua colon syntax puts the player in slot 1,
	/// giving exactly six.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFromCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		bool boolean = LuaScriptMgr.GetBoolean(L, 4);
		bool boolean2 = LuaScriptMgr.GetBoolean(L, 5);
		string luaString3 = LuaScriptMgr.GetLuaString(L, 6);
		audioPlayer.PlayFromCache(luaString, luaString2, boolean, boolean2, luaString3);
		return 0;
	}

	/// <summary>
	/// Five slots: the PlayFromCache layout without the trailing string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFromCacheMusic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		bool boolean = LuaScriptMgr.GetBoolean(L, 4);
		bool boolean2 = LuaScriptMgr.GetBoolean(L, 5);
		audioPlayer.PlayFromCacheMusic(luaString, luaString2, boolean, boolean2);
		return 0;
	}

	/// <summary>
	/// Same five-slot layout as PlayFromCacheMusic, forwarded to PlayFromCacheSound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFromCacheSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		bool boolean = LuaScriptMgr.GetBoolean(L, 4);
		bool boolean2 = LuaScriptMgr.GetBoolean(L, 5);
		audioPlayer.PlayFromCacheSound(luaString, luaString2, boolean, boolean2);
		return 0;
	}

	/// <summary>
	/// Instance only; forwards to Finish with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Finish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		audioPlayer.Finish();
		return 0;
	}

	/// <summary>
	/// Calls the IsPlayMusic method and returns its boolean. This is a separate path from the
	/// isPlayMusic field accessor registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPlayMusic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		bool flag = audioPlayer.IsPlayMusic();
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Two slots: the instance and a boolean, which goes to SetPlayMusic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayMusic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		audioPlayer.SetPlayMusic(boolean);
		return 0;
	}

	/// <summary>
	/// Sound counterpart of IsPlayMusic, pushing one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPlaySound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		bool flag = audioPlayer.IsPlaySound();
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Sound counterpart of SetPlayMusic, reading the boolean from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlaySound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		audioPlayer.SetPlaySound(boolean);
		return 0;
	}

	/// <summary>
	/// Pushes the float from GetVolume as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVolume(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		float volume = audioPlayer.GetVolume();
		LuaScriptMgr.Push(L, volume);
		return 1;
	}

	/// <summary>
	/// GetNumber yields a double, which is narrowed to float before SetVolume, so precision beyond
	/// float is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetVolume(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		float number = (float)LuaScriptMgr.GetNumber(L, 2);
		audioPlayer.SetVolume(number);
		return 0;
	}

	/// <summary>
	/// Chooses an overload from the stack size alone, without type checks. Two values select
	/// Get(clip); three add a Vector3; four add one number; five add two numbers. For example,
	/// player:Get(clip, pos, 0.5) leaves four values and calls the three-parameter Get. Every
	/// branch pushes the returned AudioSource as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 2;
		int result;
		if (flag)
		{
			AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
			// The clip is fetched with an explicit AudioClip type because this method, unlike Play
			// and Stop, never verified slot types.
			AudioClip unityObject = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
			AudioSource o = audioPlayer.Get(unityObject);
			LuaScriptMgr.Push(L, o);
			result = 1;
		}
		else
		{
			bool flag2 = num == 3;
			if (flag2)
			{
				AudioPlayer audioPlayer2 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
				AudioClip unityObject2 = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
				Vector3 vector = LuaScriptMgr.GetVector3(L, 3);
				AudioSource o2 = audioPlayer2.Get(unityObject2, vector);
				LuaScriptMgr.Push(L, o2);
				result = 1;
			}
			else
			{
				bool flag3 = num == 4;
				if (flag3)
				{
					AudioPlayer audioPlayer3 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
					AudioClip unityObject3 = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
					Vector3 vector2 = LuaScriptMgr.GetVector3(L, 3);
					float number = (float)LuaScriptMgr.GetNumber(L, 4);
					AudioSource o3 = audioPlayer3.Get(unityObject3, vector2, number);
					LuaScriptMgr.Push(L, o3);
					result = 1;
				}
				else
				{
					bool flag4 = num == 5;
					if (flag4)
					{
						AudioPlayer audioPlayer4 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
						AudioClip unityObject4 = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
						Vector3 vector3 = LuaScriptMgr.GetVector3(L, 3);
						float number2 = (float)LuaScriptMgr.GetNumber(L, 4);
						float number3 = (float)LuaScriptMgr.GetNumber(L, 5);
						AudioSource o4 = audioPlayer4.Get(unityObject4, vector3, number2, number3);
						LuaScriptMgr.Push(L, o4);
						result = 1;
					}
					else
					{
						// Reached for any count other than 2 to 5, including a bare call with only
						// the instance.
						LuaDLL.luaL_error(L, "invalid arguments to method: AudioPlayer.Get");
						result = 0;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Instance only; forwards to LuaPlay with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaPlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
		audioPlayer.LuaPlay();
		return 0;
	}

	/// <summary>
	/// Both overloads take five slots, so they are told apart by CheckTypes over every slot. The
	/// AudioClip form is tried first, then the string form. Five values of any other types fall
	/// through to the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 5 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(AudioPlayer),
			typeof(AudioClip),
			typeof(bool),
			typeof(bool),
			typeof(AudioPlayAs)
		});
		int result;
		if (flag)
		{
			AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
			// GetLuaObject is enough here because CheckTypes has already confirmed that slot 2
			// holds an AudioClip.
			AudioClip audioClip = (AudioClip)LuaScriptMgr.GetLuaObject(L, 2);
			// lua_toboolean follows Lua truthiness: only nil and false read as false.
			bool a_bSameStop = LuaDLL.lua_toboolean(L, 3);
			bool a_bMusic = LuaDLL.lua_toboolean(L, 4);
			// The slot-5 object is unboxed as int before conversion to AudioPlayAs. The value from
			// GetLuaObject must therefore be a boxed int or an int-based enum, or the cast throws
			// InvalidCastException.
			AudioPlayAs audioPlayAs = (AudioPlayAs)((int)LuaScriptMgr.GetLuaObject(L, 5));
			audioPlayer.Play(audioClip, a_bSameStop, a_bMusic, audioPlayAs);
			result = 0;
		}
		else
		{
			bool flag2 = num == 5 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
			{
				typeof(AudioPlayer),
				typeof(string),
				typeof(bool),
				typeof(bool),
				typeof(AudioPlayAs)
			});
			if (flag2)
			{
				AudioPlayer audioPlayer2 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
				string @string = LuaScriptMgr.GetString(L, 2);
				bool a_bSameStop2 = LuaDLL.lua_toboolean(L, 3);
				bool a_bMusic2 = LuaDLL.lua_toboolean(L, 4);
				AudioPlayAs audioPlayAs2 = (AudioPlayAs)((int)LuaScriptMgr.GetLuaObject(L, 5));
				audioPlayer2.Play(@string, a_bSameStop2, a_bMusic2, audioPlayAs2);
				result = 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: AudioPlayer.Play");
				result = 0;
			}
		}
		return result;
	}

	/// <summary>
	/// Two slots in both forms, so slot 2's type decides. An AudioClip is matched before a string,
	/// and anything else raises the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 2 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(AudioPlayer),
			typeof(AudioClip)
		});
		int result;
		if (flag)
		{
			AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
			AudioClip a_acAudioClip = (AudioClip)LuaScriptMgr.GetLuaObject(L, 2);
			audioPlayer.Stop(a_acAudioClip);
			result = 0;
		}
		else
		{
			bool flag2 = num == 2 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
			{
				typeof(AudioPlayer),
				typeof(string)
			});
			if (flag2)
			{
				AudioPlayer audioPlayer2 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
				string @string = LuaScriptMgr.GetString(L, 2);
				audioPlayer2.Stop(@string);
				result = 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: AudioPlayer.Stop");
				result = 0;
			}
		}
		return result;
	}

	/// <summary>
	/// Dispatches on count only. Two values call Pause(clip); three call Pause(string, string).
	/// Unlike Stop, a string in slot 2 with two values is still sent down the clip path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Pause(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 2;
		int result;
		if (flag)
		{
			AudioPlayer audioPlayer = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
			AudioClip unityObject = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
			audioPlayer.Pause(unityObject);
			result = 0;
		}
		else
		{
			bool flag2 = num == 3;
			if (flag2)
			{
				AudioPlayer audioPlayer2 = (AudioPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioPlayer");
				string luaString = LuaScriptMgr.GetLuaString(L, 2);
				string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
				audioPlayer2.Pause(luaString, luaString2);
				result = 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: AudioPlayer.Pause");
				result = 0;
			}
		}
		return result;
	}

	/// <summary>
	/// Handler for Lua's == on two AudioPlayer values. Each operand is cast with "as", so anything
	/// that is not a UnityEngine.Object becomes null. The comparison uses UnityEngine.Object's
	/// overloaded ==, which also treats a destroyed object as equal to null. As a result, two
	/// non-Unity operands compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o3 = o == o2;
		LuaScriptMgr.Push(L, o3);
		return 1;
	}
}
