/// <summary>
/// Makes UniWebViewManager callable from Lua: Register opens a class entry whose base is the
/// singleton type and binds a constructor, CreateUniWebView and string conversion between
/// BeginClass and EndClass. Each callback reads its arguments from the Lua stack, calls the C#
/// object, pushes one result and returns 1, turning any exception into a Lua error.
/// </summary>
public class UniWebViewManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UniWebViewManager), typeof(Core.Singleton<UniWebViewManager>));
		L.RegFunction("CreateUniWebView", CreateUniWebView);
		L.RegFunction("New", _CreateUniWebViewManager);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUniWebViewManager(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts no arguments; any value on the stack raises a Lua error instead of
			// constructing.
			if (count == 0)
			{
				UniWebViewManager obj = new UniWebViewManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UniWebViewManager.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUniWebView(System.IntPtr L)
	{
		try
		{
			// Four slots are required: the manager itself at index 1, as in a colon call, then the
			// GameObject and both callbacks.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UniWebViewManager obj = (UniWebViewManager)LuaInterface.ToLua.CheckObject<UniWebViewManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			System.Action<UniWebView, UniWebViewMessage> arg1 = (System.Action<UniWebView, UniWebViewMessage>)LuaInterface.ToLua.CheckDelegate<System.Action<UniWebView, UniWebViewMessage>>(L, 3);
			System.Action<UniWebView, int, string> arg2 = (System.Action<UniWebView, int, string>)LuaInterface.ToLua.CheckDelegate<System.Action<UniWebView, int, string>>(L, 4);
			UniWebView o = obj.CreateUniWebView(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the created UniWebView, was pushed.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
