/*
 * Exposes Unity's DownloadHandlerAudioClip to Lua through the ToLua binding layer. Register builds
 * the class table and binds each Lua-side name to one of the static callbacks below. Each callback
 * reads its arguments from the Lua stack at L, calls the Unity member, pushes any result and
 * returns how many values it pushed. Managed exceptions are caught and passed to toluaL_exception,
 * so they reach Lua as errors.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerAudioClipWrap
{
	public static void Register(LuaState L)
	{
		// DownloadHandler is given as the base type, so the class is registered as a subtype of
		// it.
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandlerAudioClip), typeof(UnityEngine.Networking.DownloadHandler));
		L.RegFunction("GetContent", GetContent);
		L.RegFunction("New", _CreateUnityEngine_Networking_DownloadHandlerAudioClip);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes audioClip read-only from Lua.
		L.RegVar("audioClip", get_audioClip, null);
		L.RegVar("streamAudio", get_streamAudio, set_streamAudio);
		L.RegVar("compressed", get_compressed, set_compressed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_DownloadHandlerAudioClip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by argument count and then by argument types, with the string
			// check tried first. For example, New(path, audio type) with a string path takes this
			// branch, and a Uri object takes the next one.
			if (count == 2 && TypeChecker.CheckTypes<string, UnityEngine.AudioType>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				UnityEngine.AudioType arg1 = (UnityEngine.AudioType)ToLua.ToObject(L, 2);
				UnityEngine.Networking.DownloadHandlerAudioClip obj = new UnityEngine.Networking.DownloadHandlerAudioClip(arg0,arg1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Uri, UnityEngine.AudioType>(L, 1))
			{
				System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
				UnityEngine.AudioType arg1 = (UnityEngine.AudioType)ToLua.ToObject(L, 2);
				UnityEngine.Networking.DownloadHandlerAudioClip obj = new UnityEngine.Networking.DownloadHandlerAudioClip(arg0,arg1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			// Any other shape fails both checks and raises a Lua error. This includes one
			// argument, three arguments, or a number in place of the path.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.DownloadHandlerAudioClip.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetContent(IntPtr L)
	{
		try
		{
			// The Lua side calls this as a static function, so the stack holds only the request
			// and no self.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest arg0 = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			UnityEngine.AudioClip o = UnityEngine.Networking.DownloadHandlerAudioClip.GetContent(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_audioClip(IntPtr L)
	{
		// o is declared before the try so the catch block can hand the receiver to
		// toluaL_exception along with the nil-index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandlerAudioClip obj = (UnityEngine.Networking.DownloadHandlerAudioClip)o;
			UnityEngine.AudioClip ret = obj.audioClip;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioClip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamAudio(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandlerAudioClip obj = (UnityEngine.Networking.DownloadHandlerAudioClip)o;
			bool ret = obj.streamAudio;
			// The getter returns 1 because it leaves exactly one boolean on the stack.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAudio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_compressed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandlerAudioClip obj = (UnityEngine.Networking.DownloadHandlerAudioClip)o;
			bool ret = obj.compressed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index compressed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_streamAudio(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandlerAudioClip obj = (UnityEngine.Networking.DownloadHandlerAudioClip)o;
			// luaL_checkboolean raises a Lua error if argument 2 is not a boolean. The setter
			// returns 0 because it pushes nothing.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.streamAudio = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAudio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_compressed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandlerAudioClip obj = (UnityEngine.Networking.DownloadHandlerAudioClip)o;
			// As with streamAudio, the value must be a Lua boolean. It is written straight to the
			// Unity property.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.compressed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index compressed on a nil value");
		}
	}
}
