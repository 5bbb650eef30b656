/*
 * Exposes Game.LuaManager to Lua through ToLua so that Lua scripts can call its methods and read
 * or write one static flag. Register declares the class in the Lua state and maps each Lua-visible
 * name to a static callback in this class. Each callback takes the LuaManager instance from stack
 * index 1, which is the receiver when Lua uses colon syntax. It then checks and converts the
 * remaining arguments, calls the C# method, pushes any return value and returns how many values it
 * pushed. Every exception is caught and raised again as a Lua error, so it never unwinds across
 * the native call boundary. Methods that accept several argument shapes choose a shape by the
 * total argument count or by the Lua type of one argument.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Game_LuaManagerWrap
{
	/// <summary>
	/// BeginClass opens a class table that every following RegFunction and RegVar call fills until
	/// EndClass closes it. Any new binding must therefore be added between those two calls. The
	/// string given to each registration is the exact name Lua code uses, and it must match what
	/// the scripts call.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type argument makes Core.Singleton<Game.LuaManager> the parent binding.
		// Lookups that fail on LuaManager's own table are then resolved through that parent's
		// registered members.
		L.BeginClass(typeof(Game.LuaManager), typeof(Core.Singleton<Game.LuaManager>), null);
		L.RegFunction("ApplicationQuit", new LuaCSFunction(Game_LuaManagerWrap.ApplicationQuit));
		L.RegFunction("ClearUpCacheMemory", new LuaCSFunction(Game_LuaManagerWrap.ClearUpCacheMemory));
		L.RegFunction("CaptureScreenshotForLua", new LuaCSFunction(Game_LuaManagerWrap.CaptureScreenshotForLua));
		L.RegFunction("InitBind", new LuaCSFunction(Game_LuaManagerWrap.InitBind));
		L.RegFunction("InitLuaEnvironment", new LuaCSFunction(Game_LuaManagerWrap.InitLuaEnvironment));
		L.RegFunction("ReloadLuaManifest", new LuaCSFunction(Game_LuaManagerWrap.ReloadLuaManifest));
		L.RegFunction("CallMethod", new LuaCSFunction(Game_LuaManagerWrap.CallMethod));
		L.RegFunction("RequireInstance", new LuaCSFunction(Game_LuaManagerWrap.RequireInstance));
		L.RegFunction("LoadLuaScript", new LuaCSFunction(Game_LuaManagerWrap.LoadLuaScript));
		L.RegFunction("ToLoginStage", new LuaCSFunction(Game_LuaManagerWrap.ToLoginStage));
		L.RegFunction("ReInitLua", new LuaCSFunction(Game_LuaManagerWrap.ReInitLua));
		L.RegFunction("NeedHotUpdate", new LuaCSFunction(Game_LuaManagerWrap.NeedHotUpdate));
		L.RegFunction("LuaQuitGame", new LuaCSFunction(Game_LuaManagerWrap.LuaQuitGame));
		L.RegFunction("LuaOnApplicationPause", new LuaCSFunction(Game_LuaManagerWrap.LuaOnApplicationPause));
		L.RegFunction("LuaOnApplicationFocus", new LuaCSFunction(Game_LuaManagerWrap.LuaOnApplicationFocus));
		L.RegFunction("SetGameSpeed", new LuaCSFunction(Game_LuaManagerWrap.SetGameSpeed));
		L.RegFunction("UiAniCallBack", new LuaCSFunction(Game_LuaManagerWrap.UiAniCallBack));
		L.RegFunction("OnClickGameObject", new LuaCSFunction(Game_LuaManagerWrap.OnClickGameObject));
		L.RegFunction("DoFile", new LuaCSFunction(Game_LuaManagerWrap.DoFile));
		L.RegFunction("CallFunction", new LuaCSFunction(Game_LuaManagerWrap.CallFunction));
		L.RegFunction("AnnounceConnectState", new LuaCSFunction(Game_LuaManagerWrap.AnnounceConnectState));
		L.RegFunction("AnounceSendResult", new LuaCSFunction(Game_LuaManagerWrap.AnounceSendResult));
		L.RegFunction("SetObjPositionByAnchor", new LuaCSFunction(Game_LuaManagerWrap.SetObjPositionByAnchor));
		L.RegFunction("ListenToNetMessage", new LuaCSFunction(Game_LuaManagerWrap.ListenToNetMessage));
		L.RegFunction("ListenToFrameUpdate", new LuaCSFunction(Game_LuaManagerWrap.ListenToFrameUpdate));
		L.RegFunction("ListenToLateUpdate", new LuaCSFunction(Game_LuaManagerWrap.ListenToLateUpdate));
		L.RegFunction("GetSelfIP", new LuaCSFunction(Game_LuaManagerWrap.GetSelfIP));
		L.RegFunction("Close", new LuaCSFunction(Game_LuaManagerWrap.Close));
		L.RegFunction("CreateUIPanel", new LuaCSFunction(Game_LuaManagerWrap.CreateUIPanel));
		L.RegFunction("RegisterButtonListener", new LuaCSFunction(Game_LuaManagerWrap.RegisterButtonListener));
		L.RegFunction("OpenLuaIdeDebugger", new LuaCSFunction(Game_LuaManagerWrap.OpenLuaIdeDebugger));
		L.RegFunction("OpenZbsDebugger", new LuaCSFunction(Game_LuaManagerWrap.OpenZbsDebugger));
		L.RegFunction("GetIsiPhoneX", new LuaCSFunction(Game_LuaManagerWrap.GetIsiPhoneX));
		L.RegFunction("GetDeviceInfo", new LuaCSFunction(Game_LuaManagerWrap.GetDeviceInfo));
		L.RegFunction("CallGC", new LuaCSFunction(Game_LuaManagerWrap.CallGC));
		L.RegFunction("CaptureRectToImage", new LuaCSFunction(Game_LuaManagerWrap.CaptureRectToImage));
		L.RegFunction("CaptureCamera", new LuaCSFunction(Game_LuaManagerWrap.CaptureCamera));
		L.RegFunction("CaptureRectToRawImage", new LuaCSFunction(Game_LuaManagerWrap.CaptureRectToRawImage));
		// Lua constructs a new instance with LuaManager.New(), which is routed to
		// _CreateGame_LuaManager rather than to a method named New.
		L.RegFunction("New", new LuaCSFunction(Game_LuaManagerWrap._CreateGame_LuaManager));
		// The __tostring metamethod lets tostring(obj) in Lua produce the C# object's string form
		// through ToLua's shared helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter callback, so Lua reads and assigns ENABLE_GC_COLLECT
		// as a plain field even though it is a static member on the C# side.
		L.RegVar("ENABLE_GC_COLLECT", new LuaCSFunction(Game_LuaManagerWrap.get_ENABLE_GC_COLLECT), new LuaCSFunction(Game_LuaManagerWrap.set_ENABLE_GC_COLLECT));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer under ahead-of-time compilation. Every callback in this class carries the
	/// attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_LuaManager(IntPtr L)
	{
		int result;
		try
		{
			// Only the zero-argument form is accepted. LuaManager.New() with dot syntax leaves the
			// stack empty, but New(x) makes the top 1 and falls to the throw branch.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				Game.LuaManager o = new Game.LuaManager();
				// PushObject wraps the new instance as userdata, and the result of 1 tells Lua
				// that one value is returned.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.LuaManager.New");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error. Every other callback
			// ends with this same catch.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplicationQuit(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount demands exactly one value, the receiver. A dot-syntax call with no
			// self, or any extra argument, raises a Lua error before the manager is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless index 1 holds a LuaManager, so a wrong
			// receiver never reaches the method call.
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ApplicationQuit();
			// Returning 0 tells Lua that the call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearUpCacheMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ClearUpCacheMemory();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureScreenshotForLua(IntPtr L)
	{
		int result;
		try
		{
			// The call takes three stack slots in order: the receiver, a path string and a Lua
			// function. The Lua function is passed to the C# method as a LuaFunction reference.
			ToLua.CheckArgsCount(L, 3);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			luaManager.CaptureScreenshotForLua(path, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitBind(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// CheckDelegate turns the Lua function at index 2 into an Action<bool>, so the C# side
			// can invoke it with a single boolean.
			Action<bool> cb = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			luaManager.InitBind(cb);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitLuaEnvironment(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// Index 2 must hold a MonoBehaviour or a subclass of it; any other value raises a Lua
			// error.
			MonoBehaviour behaviour = (MonoBehaviour)ToLua.CheckObject<MonoBehaviour>(L, 2);
			bool b = luaManager.InitLuaEnvironment(behaviour);
			// The C# boolean result is pushed as a Lua boolean, which is why this callback returns
			// 1.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReloadLuaManifest(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ReloadLuaManifest();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		int result;
		try
		{
			// This call takes a variable number of arguments, so there is no count check. The
			// variable num is the full stack size, including the receiver at index 1.
			int num = LuaDLL.lua_gettop(L);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// Starting at index 2, the next num - 1 values are gathered. For example,
			// mgr:CallMethod("a", 5) gives a top of 3, so two values are read from indexes 2 and
			// 3.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			object obj = luaManager.CallMethod(args);
			// Whatever object the method returns is pushed as one Lua value, so callers always get
			// exactly one result.
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequireInstance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.RequireInstance();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadLuaScript(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.LoadLuaScript();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToLoginStage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ToLoginStage();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReInitLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ReInitLua();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NeedHotUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// luaL_checknumber yields a double, and the cast to float narrows it to single
			// precision before NeedHotUpdate receives it.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			luaManager.NeedHotUpdate(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaQuitGame(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.LuaQuitGame();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOnApplicationPause(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// Index 2 is read as a boolean and passed through unchanged to the pause handler.
			bool luaBool = LuaDLL.luaL_checkboolean(L, 2);
			luaManager.LuaOnApplicationPause(luaBool);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOnApplicationFocus(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			bool luaBool = LuaDLL.luaL_checkboolean(L, 2);
			luaManager.LuaOnApplicationFocus(luaBool);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGameSpeed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// The Lua number is narrowed to float; no range check is applied to the speed here.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			luaManager.SetGameSpeed(speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UiAniCallBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			luaManager.UiAniCallBack(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickGameObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// Index 2 must hold a Transform, which is passed straight to the click handler.
			Transform obj = (Transform)ToLua.CheckObject<Transform>(L, 2);
			luaManager.OnClickGameObject(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// DoFile returns an object array built on the C# side.
			object[] array = luaManager.DoFile(path);
			// The whole array is pushed as a single Lua value rather than spread into multiple
			// returns, which is why the result is 1.
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		int result;
		try
		{
			// Like CallMethod this call is variadic, but index 2 is fixed as the function name, so
			// the extra arguments start one slot later.
			int num = LuaDLL.lua_gettop(L);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string funcName = ToLua.CheckString(L, 2);
			// num - 2 values are collected from index 3 onward. For example, mgr:CallFunction("f",
			// 1, 2) gives a top of 4, so two values are read from indexes 3 and 4.
			object[] args = ToLua.ToParamsObject(L, 3, num - 2);
			object obj = luaManager.CallFunction(funcName, args);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnnounceConnectState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// The cast to int truncates toward zero, so a Lua value of 2.7 arrives as status code
			// 2.
			int statusCode = (int)LuaDLL.luaL_checknumber(L, 2);
			string reason = ToLua.CheckString(L, 3);
			luaManager.AnnounceConnectState(statusCode, reason);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnounceSendResult(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			bool isSucceed = LuaDLL.luaL_checkboolean(L, 2);
			luaManager.AnounceSendResult(isSucceed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetObjPositionByAnchor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// This uses the Type-taking overload of CheckObject, so index 2 must convert to Anchor
			// or a Lua error is raised.
			Anchor anchor = (Anchor)ToLua.CheckObject(L, 2, typeof(Anchor));
			Transform tranform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			// Index 4 is converted into a Vector3 that is passed by value to
			// SetObjPositionByAnchor.
			Vector3 local = ToLua.ToVector3(L, 4);
			luaManager.SetObjPositionByAnchor(anchor, tranform, local);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListenToNetMessage(IntPtr L)
	{
		int result;
		try
		{
			// Both overloads take four stack slots, so the count alone cannot separate them. The
			// Lua type of index 4 decides which C# overload runs.
			int num = LuaDLL.lua_gettop(L);
			// The string test runs first, so a value that both checks would accept goes to the
			// string overload. Any other count or type reaches the throw branch.
			if (num == 4 && TypeChecker.CheckTypes<string>(L, 4))
			{
				Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				int msgType = (int)LuaDLL.luaL_checknumber(L, 2);
				int mainType = (int)LuaDLL.luaL_checknumber(L, 3);
				// ToString is enough here because the type of index 4 was already checked above.
				string func = ToLua.ToString(L, 4);
				luaManager.ListenToNetMessage(msgType, mainType, func);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<LuaByteBuffer>(L, 4))
			{
				Game.LuaManager luaManager2 = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				int msgType2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int mainType2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// CheckByteBuffer reads the bytes at index 4, and the new LuaByteBuffer selects
				// the byte-buffer overload of ListenToNetMessage.
				LuaByteBuffer func2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
				luaManager2.ListenToNetMessage(msgType2, mainType2, func2);
				result = 0;
			}
			else
			{
				// A four-argument call whose last value matches neither check, or a call of any
				// other length, ends here with a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.ListenToNetMessage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListenToFrameUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// The frame delta is narrowed from a Lua number to float before being handed over.
			float frameDeltaTimeS = (float)LuaDLL.luaL_checknumber(L, 2);
			luaManager.ListenToFrameUpdate(frameDeltaTimeS);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListenToLateUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.ListenToLateUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSelfIP(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string selfIP = luaManager.GetSelfIP();
			// The returned string is pushed as a Lua string, giving one result.
			LuaDLL.lua_pushstring(L, selfIP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.Close();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateUIPanel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			Transform page = (Transform)ToLua.CheckObject<Transform>(L, 2);
			string bundleUrl = ToLua.CheckString(L, 3);
			LuaFunction func = ToLua.CheckLuaFunction(L, 4);
			luaManager.CreateUIPanel(page, bundleUrl, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterButtonListener(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// Index 2 must be a UnityEngine.UI.Button, index 3 a Lua table and index 4 a Lua
			// function. A wrong type at any of them raises a Lua error.
			UnityEngine.UI.Button btn = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			LuaTable table = ToLua.CheckLuaTable(L, 3);
			LuaFunction func = ToLua.CheckLuaFunction(L, 4);
			bool b = luaManager.RegisterButtonListener(btn, table, func);
			// The boolean returned by RegisterButtonListener is pushed, so Lua gets one result.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenLuaIdeDebugger(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.OpenLuaIdeDebugger();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenZbsDebugger(IntPtr L)
	{
		int result;
		try
		{
			// The call is overloaded by count. One slot, the receiver alone, uses a fixed host
			// string; two slots read the host from index 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				// With no address given, the debugger is opened against "localhost".
				luaManager.OpenZbsDebugger("localhost");
				result = 0;
			}
			else if (num == 2)
			{
				Game.LuaManager luaManager2 = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				// CheckString raises a Lua error if index 2 is not a string.
				string ip = ToLua.CheckString(L, 2);
				luaManager2.OpenZbsDebugger(ip);
				result = 0;
			}
			else
			{
				// Three or more arguments, or a call without a receiver, ends here with a Lua
				// error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.OpenZbsDebugger");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsiPhoneX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			// The device check result is pushed as a Lua boolean.
			bool iPhoneX = luaManager.GetIsiPhoneX();
			LuaDLL.lua_pushboolean(L, iPhoneX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string deviceInfo = luaManager.GetDeviceInfo();
			// The device description string is pushed, giving one result.
			LuaDLL.lua_pushstring(L, deviceInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGC(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			luaManager.CallGC();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureRectToImage(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Six slots select the short form: receiver, Image, path, offsetX, offsetY and
			// callback. Eight slots select the form that adds a Rect and a boolean. Seven slots,
			// or any other count, is rejected.
			if (num == 6)
			{
				Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.Image image = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string path = ToLua.CheckString(L, 3);
				int offsetX = (int)LuaDLL.luaL_checknumber(L, 4);
				int offsetY = (int)LuaDLL.luaL_checknumber(L, 5);
				LuaFunction func = ToLua.CheckLuaFunction(L, 6);
				luaManager.CaptureRectToImage(image, path, offsetX, offsetY, func);
				result = 0;
			}
			else if (num == 8)
			{
				Game.LuaManager luaManager2 = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.Image image2 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string path2 = ToLua.CheckString(L, 3);
				// StackTraits<Rect>.Check reads a Rect from index 4 and raises a Lua error if it
				// cannot. This shifts both offsets one slot later than in the six-argument form.
				Rect rect_width_height = StackTraits<Rect>.Check(L, 4);
				int offsetX2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int offsetY2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// In the long form, index 7 is a boolean placed between the offsets and the
				// callback, matching the parameter order of this CaptureRectToImage overload.
				bool b2 = LuaDLL.luaL_checkboolean(L, 7);
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 8);
				luaManager2.CaptureRectToImage(image2, path2, rect_width_height, offsetX2, offsetY2, b2, func2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.CaptureRectToImage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureCamera(IntPtr L)
	{
		int result;
		try
		{
			// Exactly nine slots are required in this order: receiver, path, Camera, depth,
			// antiAliasing, Rect, width, height and callback.
			ToLua.CheckArgsCount(L, 9);
			Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			// depth, antiAliasing, width and height are all read as Lua numbers and truncated to
			// int by the casts.
			int depth = (int)LuaDLL.luaL_checknumber(L, 4);
			int antiAliasing = (int)LuaDLL.luaL_checknumber(L, 5);
			Rect rect = StackTraits<Rect>.Check(L, 6);
			int width = (int)LuaDLL.luaL_checknumber(L, 7);
			int height = (int)LuaDLL.luaL_checknumber(L, 8);
			LuaFunction func = ToLua.CheckLuaFunction(L, 9);
			luaManager.CaptureCamera(path, camera, depth, antiAliasing, rect, width, height, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureRectToRawImage(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Six slots select the form without a Rect, and seven select the form with a Rect at
			// index 4. Unlike CaptureRectToImage, there is no boolean argument here.
			if (num == 6)
			{
				Game.LuaManager luaManager = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.RawImage rawImage = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				string path = ToLua.CheckString(L, 3);
				int offsetX = (int)LuaDLL.luaL_checknumber(L, 4);
				int offsetY = (int)LuaDLL.luaL_checknumber(L, 5);
				LuaFunction func = ToLua.CheckLuaFunction(L, 6);
				luaManager.CaptureRectToRawImage(rawImage, path, offsetX, offsetY, func);
				result = 0;
			}
			else if (num == 7)
			{
				Game.LuaManager luaManager2 = (Game.LuaManager)ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.RawImage rawImage2 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				string path2 = ToLua.CheckString(L, 3);
				// The Rect takes index 4, so the offsets move to indexes 5 and 6 and the callback
				// moves to index 7.
				Rect rect = StackTraits<Rect>.Check(L, 4);
				int offsetX2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int offsetY2 = (int)LuaDLL.luaL_checknumber(L, 6);
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 7);
				luaManager2.CaptureRectToRawImage(rawImage2, path2, rect, offsetX2, offsetY2, func2);
				result = 0;
			}
			else
			{
				// Any count other than six or seven ends here with a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.CaptureRectToRawImage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ENABLE_GC_COLLECT(IntPtr L)
	{
		int result;
		try
		{
			// The flag is static, so no instance is read from the stack; the current value is
			// pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, Game.LuaManager.ENABLE_GC_COLLECT);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ENABLE_GC_COLLECT(IntPtr L)
	{
		int result;
		try
		{
			// For a field assignment, the value being assigned arrives at index 2, with index 1
			// being the target of the assignment. A value that cannot be read as a boolean raises
			// a Lua error and leaves the flag unchanged.
			Game.LuaManager.ENABLE_GC_COLLECT = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
