/// <summary>
/// Lets Lua scripts create an upload handler over an in-memory byte buffer. Register opens a class
/// table under UploadHandler and adds New and a string conversion. The constructor callback reads
/// one byte buffer argument, builds the handler and pushes it as a single result.
/// </summary>
public class UnityEngine_Networking_UploadHandlerRawWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.UploadHandlerRaw), typeof(UnityEngine.Networking.UploadHandler), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Networking_UploadHandlerRaw));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Networking_UploadHandlerRaw(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Argument 1 is read as the raw bytes that the new handler will carry.
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				UnityEngine.Networking.UploadHandlerRaw obj = new UnityEngine.Networking.UploadHandlerRaw(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.UploadHandlerRaw.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
