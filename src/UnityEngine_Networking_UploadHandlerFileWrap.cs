/// <summary>
/// Lets Lua scripts create a file-backed upload handler. Register opens a class table under
/// UploadHandler's binding and adds a New constructor and a string conversion. The constructor
/// callback takes one path string from the Lua stack, builds the handler and pushes it back as its
/// single result.
/// </summary>
public class UnityEngine_Networking_UploadHandlerFileWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.UploadHandlerFile), typeof(UnityEngine.Networking.UploadHandler), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Networking_UploadHandlerFile));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Networking_UploadHandlerFile(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the one-argument form is bound, and any other stack size raises a Lua error
			// instead of constructing anything.
			if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Networking.UploadHandlerFile obj = new UnityEngine.Networking.UploadHandlerFile(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.UploadHandlerFile.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
