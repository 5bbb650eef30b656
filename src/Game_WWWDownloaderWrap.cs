/*
 * Exposes the static members of Game.WWWDownloader to Lua through the ToLua binding layer.
 * Register is called with a LuaState to build the class table, mapping each Lua name to one of the
 * callbacks below. Each callback reads its arguments from the Lua stack, picks an overload by
 * argument count and, for AddDownload, by the type of the second argument. It then calls the C#
 * method, pushes any result, and returns how many values it pushed. C# exceptions are caught and
 * turned into Lua errors with toluaL_exception, so they do not cross the native boundary.
 */
using System;
using LuaInterface;

public class Game_WWWDownloaderWrap
{
	public static void Register(LuaState L)
	{
        // Every RegFunction call between BeginClass and EndClass attaches to this class table, so
        // EndClass has to stay after the last registration.
        L.BeginClass(typeof(Game.WWWDownloader), typeof(System.Object), null);
		L.RegFunction("DownloadSync", DownloadSync);
		L.RegFunction("IsUrl", IsUrl);
		L.RegFunction("WWWGetAudio", WWWGetAudio);
		L.RegFunction("AddDownload", AddDownload);
		L.RegFunction("HttpDownload", HttpDownload);
		L.RegFunction("GetJsonStr", GetJsonStr);
		L.RegFunction("DecodeBase64", DecodeBase64);
		L.RegFunction("WWWUploadLog", WWWUploadLog);
		L.RegFunction("WWWDownLoadSomething", WWWDownLoadSomething);
		// "New" is the Lua-side constructor, and "__tostring" uses ToLua's generic string
		// conversion for printing instances.
		L.RegFunction("New", _CreateGame_WWWDownloader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method under Mono AOT builds, where
	/// managed callbacks need it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_WWWDownloader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; any argument count other than
			// zero raises a Lua error.
			if (count == 0)
			{
				Game.WWWDownloader obj = new Game.WWWDownloader();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.WWWDownloader.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownloadSync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With one argument, the form-less overload is used, so a plain URL string is
			// requested without a WWWForm.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Networking.UnityWebRequest o = Game.WWWDownloader.DownloadSync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.WWWForm arg1 = (UnityEngine.WWWForm)ToLua.CheckObject<UnityEngine.WWWForm>(L, 2);
				UnityEngine.Networking.UnityWebRequest o = Game.WWWDownloader.DownloadSync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.WWWDownloader.DownloadSync");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsUrl(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// A one-argument call is forwarded with null as the second parameter, so
				// IsUrl("a") runs as IsUrl("a", null).
				System.Boolean o = Game.WWWDownloader.IsUrl(arg0, null);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.Boolean o = Game.WWWDownloader.IsUrl(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.WWWDownloader.IsUrl");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WWWGetAudio(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly two arguments are on the stack.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.WWW arg0 = (UnityEngine.WWW)ToLua.CheckObject<UnityEngine.WWW>(L, 1);
			// AudioType is an enum, so it is checked with the non-generic CheckObject overload
			// against its runtime type.
			UnityEngine.AudioType arg1 = (UnityEngine.AudioType)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioType));
			UnityEngine.AudioClip o= Game.WWWDownloader.WWWGetAudio(arg0, arg1);
			// PushSealed is used because AudioClip is a sealed type.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDownload(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The branch order matters because a Lua function is matched as LuaFunction before the
			// Action delegate form is tried. Both two-argument forms pass false for the third
			// parameter.
			if (count == 2 && TypeChecker.CheckTypes<LuaFunction>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				LuaFunction arg1 = ToLua.ToLuaFunction(L, 2);
				Game.WWWDownloader.AddDownload(arg0, arg1, false);
				// The method returns 0 because AddDownload pushes no result to Lua.
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Action<System.Boolean,System.String>>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Action<System.Boolean,System.String> arg1 = (Action<System.Boolean,System.String>)ToLua.ToObject(L, 2);
				Game.WWWDownloader.AddDownload(arg0, arg1, false);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LuaFunction, System.Boolean>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				LuaFunction arg1 = ToLua.ToLuaFunction(L, 2);
				// CheckTypes has already confirmed that argument 3 is a boolean, so lua_toboolean
				// reads its value directly.
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 3);
				Game.WWWDownloader.AddDownload(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Action<System.Boolean,System.String>, System.Boolean>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Action<System.Boolean,System.String> arg1 = (Action<System.Boolean,System.String>)ToLua.ToObject(L, 2);
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 3);
				Game.WWWDownloader.AddDownload(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.WWWDownloader.AddDownload");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HttpDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String o = Game.WWWDownloader.HttpDownload(arg0);
			// The downloaded result is handed back to Lua as a single string value.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetJsonStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String o = Game.WWWDownloader.GetJsonStr(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DecodeBase64(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String o = Game.WWWDownloader.DecodeBase64(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WWWUploadLog(IntPtr L)
	{
		try
		{
			// Exactly two strings are required, and both are checked as strings before the call is
			// made.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			Game.WWWDownloader.WWWUploadLog(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WWWDownLoadSomething(IntPtr L)
	{
		try
		{
			// Both the URL string and the WWWForm are required. Nothing is pushed back, so Lua
			// gets no return value.
			ToLua.CheckArgsCount(L, 2);
		    System.String arg0 = ToLua.CheckString(L, 1);
			UnityEngine.WWWForm arg1 = (UnityEngine.WWWForm)ToLua.CheckObject<UnityEngine.WWWForm>(L, 2);
			Game.WWWDownloader.WWWDownLoadSomething(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
