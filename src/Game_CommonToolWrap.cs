/*
 * Exposes the static members of Game.CommonTool, plus a constructor that takes no arguments, to
 * Lua scripts through the ToLua binding layer. Register puts every entry point into one class
 * table on a LuaState. Each entry point then follows the same path: read its arguments off the Lua
 * stack, convert them to C# types, call the matching Game.CommonTool member, push any result, and
 * return how many values it pushed. Overloaded members are told apart by argument count and, where
 * counts collide, by the runtime type of a stack slot. This class keeps no state of its own, and
 * every entry point turns a C# exception into a Lua error instead of letting it leave the
 * callback.
 */
using System;

/// <summary>
/// The class has no fields, so the only thing its methods share is the Lua state handle passed into
/// each call; each handler is independent and can be changed on its own.
/// </summary>
public class Game_CommonToolWrap
{
	/// <summary>
	/// Must run against a LuaState before any script touches Game.CommonTool, or these names will
	/// not exist in Lua. BeginClass opens a class table for Game.CommonTool with object as its base
	/// type. Every RegFunction and RegVar below adds to that open table, so they must stay between
	/// BeginClass and EndClass. The quoted string is the name Lua sees; it matches the handler's
	/// name except for New and __tostring.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.CommonTool), typeof(object), null);
		L.RegFunction("SetScreenState", new LuaInterface.LuaCSFunction(SetScreenState));
		L.RegFunction("SetScreenStateDir", new LuaInterface.LuaCSFunction(SetScreenStateDir));
		L.RegFunction("Int", new LuaInterface.LuaCSFunction(Int));
		L.RegFunction("Float", new LuaInterface.LuaCSFunction(Float));
		L.RegFunction("Long", new LuaInterface.LuaCSFunction(Long));
		L.RegFunction("Random", new LuaInterface.LuaCSFunction(Random));
		L.RegFunction("RandomInt", new LuaInterface.LuaCSFunction(RandomInt));
		L.RegFunction("GetTime", new LuaInterface.LuaCSFunction(GetTime));
		L.RegFunction("Child", new LuaInterface.LuaCSFunction(Child));
		L.RegFunction("Peer", new LuaInterface.LuaCSFunction(Peer));
		L.RegFunction("md5", new LuaInterface.LuaCSFunction(md5));
		L.RegFunction("md5file", new LuaInterface.LuaCSFunction(md5file));
		L.RegFunction("ClearChild", new LuaInterface.LuaCSFunction(ClearChild));
		L.RegFunction("GetFileText", new LuaInterface.LuaCSFunction(GetFileText));
		L.RegFunction("CheckRuntimeFile", new LuaInterface.LuaCSFunction(CheckRuntimeFile));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(CallMethod));
		L.RegFunction("CheckEnvironment", new LuaInterface.LuaCSFunction(CheckEnvironment));
		L.RegFunction("GetResourceUpdateUrl", new LuaInterface.LuaCSFunction(GetResourceUpdateUrl));
		L.RegFunction("CaptureScreenshot", new LuaInterface.LuaCSFunction(CaptureScreenshot));
		L.RegFunction("GenerateQRImage", new LuaInterface.LuaCSFunction(GenerateQRImage));
		L.RegFunction("GenerateQRTexture", new LuaInterface.LuaCSFunction(GenerateQRTexture));
		L.RegFunction("MergeTwoTexture", new LuaInterface.LuaCSFunction(MergeTwoTexture));
		L.RegFunction("MergeQRTexture", new LuaInterface.LuaCSFunction(MergeQRTexture));
		L.RegFunction("CaptureScreenRect", new LuaInterface.LuaCSFunction(CaptureScreenRect));
		L.RegFunction("CaptureCamera", new LuaInterface.LuaCSFunction(CaptureCamera));
		L.RegFunction("ReSetTextureSize", new LuaInterface.LuaCSFunction(ReSetTextureSize));
		L.RegFunction("ScanFile", new LuaInterface.LuaCSFunction(ScanFile));
		L.RegFunction("GetCurTime", new LuaInterface.LuaCSFunction(GetCurTime));
		L.RegFunction("RotateTexture2D", new LuaInterface.LuaCSFunction(RotateTexture2D));
		L.RegFunction("RotateTexture", new LuaInterface.LuaCSFunction(RotateTexture));
		L.RegFunction("StringToByteArray", new LuaInterface.LuaCSFunction(StringToByteArray));
		L.RegFunction("StringToDictionary", new LuaInterface.LuaCSFunction(StringToDictionary));
		L.RegFunction("GetWebFileSize", new LuaInterface.LuaCSFunction(GetWebFileSize));
		L.RegFunction("ConvertWebFileLen", new LuaInterface.LuaCSFunction(ConvertWebFileLen));
		L.RegFunction("ChangeLayer", new LuaInterface.LuaCSFunction(ChangeLayer));
		L.RegFunction("SetTextWithEllipsis", new LuaInterface.LuaCSFunction(SetTextWithEllipsis));
		L.RegFunction("StripLength", new LuaInterface.LuaCSFunction(StripLength));
		L.RegFunction("StripLengthWithSuffix", new LuaInterface.LuaCSFunction(StripLengthWithSuffix));
		L.RegFunction("CalculateLengthOfText", new LuaInterface.LuaCSFunction(CalculateLengthOfText));
		L.RegFunction("RemoveAllListeners", new LuaInterface.LuaCSFunction(RemoveAllListeners));
		L.RegFunction("GetNetworkType", new LuaInterface.LuaCSFunction(GetNetworkType));
		L.RegFunction("RefreshClientIP", new LuaInterface.LuaCSFunction(RefreshClientIP));
		L.RegFunction("caesar", new LuaInterface.LuaCSFunction(caesar));
		L.RegFunction("AESEncrypt", new LuaInterface.LuaCSFunction(AESEncrypt));
		L.RegFunction("AESDecrypt", new LuaInterface.LuaCSFunction(AESDecrypt));
		L.RegFunction("TypeCompare", new LuaInterface.LuaCSFunction(TypeCompare));
		L.RegFunction("IsUnityObject", new LuaInterface.LuaCSFunction(IsUnityObject));
		L.RegFunction("EncryptDataToStr", new LuaInterface.LuaCSFunction(EncryptDataToStr));
		L.RegFunction("DecryptExToStr", new LuaInterface.LuaCSFunction(DecryptExToStr));
		L.RegFunction("SwitchOrientation", new LuaInterface.LuaCSFunction(SwitchOrientation));
		L.RegFunction("Dip2px", new LuaInterface.LuaCSFunction(Dip2px));
		// New is the Lua-side constructor, and __tostring makes tostring() on a pushed CommonTool
		// instance go through ToLua's op_ToString.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_CommonTool));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar passes a getter and a null setter, so these three properties are read-only
		// from Lua. Every read runs the getter again; nothing is cached in this wrapper.
		L.RegVar("NetAvailable", new LuaInterface.LuaCSFunction(get_NetAvailable), null);
		L.RegVar("IsWifi", new LuaInterface.LuaCSFunction(get_IsWifi), null);
		L.RegVar("ClientIP", new LuaInterface.LuaCSFunction(get_ClientIP), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time Mono
	/// builds need so it can be handed to Lua as a C function; every handler below carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_CommonTool(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to this call. Only an empty call is
			// accepted, so New() builds an instance and New(x) ends in the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.CommonTool obj = new Game.CommonTool();
				LuaInterface.ToLua.PushObject(L, obj);
				// A Lua C function returns the count of results it left on the stack: here one,
				// the new object.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.CommonTool.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception from construction or pushing into a Lua error through
			// ToLua, and returns that call's result. Every handler ends with the same catch.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetScreenState(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly two values, before either
			// boolean is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Game.CommonTool.SetScreenState(arg0, arg1);
			// SetScreenState returns nothing, so zero results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetScreenStateDir(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// The rotation value is fetched as a checked object of the enum type and then cast, so
			// slot 2 must hold something ToLua accepts as Game.CommonTool.TextureRotateType.
			Game.CommonTool.TextureRotateType arg1 = (Game.CommonTool.TextureRotateType)LuaInterface.ToLua.CheckObject(L, 2, typeof(Game.CommonTool.TextureRotateType));
			Game.CommonTool.SetScreenStateDir(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Int(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// ToVarObject reads the slot as whatever C# object it maps to, with no type check, and
			// leaves the conversion to Game.CommonTool.Int. Int therefore accepts any single Lua
			// value.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Int32 o = Game.CommonTool.Int(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Float(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Single o = Game.CommonTool.Float(arg0);
			// The Single result widens to double when pushed. For example, 0.1f reaches Lua as
			// 0.100000001490116, not as 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Long(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Int64 o = Game.CommonTool.Long(arg0);
			// Pushed through ToLua's 64-bit integer call rather than as an ordinary double-based
			// Lua number. Values above 2^53 (9007199254740992) therefore keep every digit.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Random(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as double and are narrowed to float, so bounds lose precision
			// beyond about seven significant digits before Random sees them.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = Game.CommonTool.Random(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RandomInt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting the double to int truncates toward zero. RandomInt(1.9, 5.7) therefore calls
			// Game.CommonTool.RandomInt(1, 5), and -2.7 would become -2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = Game.CommonTool.RandomInt(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTime(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Int64 o = Game.CommonTool.GetTime();
			// The Int64 result goes through tolua_pushint64, as in Long, so its full range reaches
			// Lua.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Child(IntPtr L)
	{
		try
		{
			// Dispatch checks both count and stack types. The first branch needs a GameObject in
			// slot 1 and a string in slot 2; the second needs a Transform and a string. The
			// GameObject overload is tried first, so a pair passing both checks would go to it.
			// Any other shape, including a third argument, ends in the error at the last branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, System.String>(L, 1))
			{
				// ToObject is used without a further check because CheckTypes has already checked
				// slots 1 and 2 for this branch.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = Game.CommonTool.Child(arg0, arg1);
				// Both overloads return a GameObject, so the push is the same whichever branch
				// ran.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, System.String>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = Game.CommonTool.Child(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.Child");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Peer(IntPtr L)
	{
		try
		{
			// Uses the same dispatch as Child: two arguments, GameObject tried before Transform,
			// string second. Only the called member differs.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, System.String>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = Game.CommonTool.Peer(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, System.String>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = Game.CommonTool.Peer(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.Peer");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int md5(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Takes one string and returns one string; md5file below has the same shape.
			System.String o = Game.CommonTool.md5(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int md5file(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String o = Game.CommonTool.md5file(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearChild(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Uses the generic CheckObject<Transform> form instead of the typeof form used
			// elsewhere. Either way the result is a Transform or a Lua error.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			Game.CommonTool.ClearChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFileText(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The text result goes back to Lua as a plain string.
			System.String o = Game.CommonTool.GetFileText(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckRuntimeFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments; CheckArgsCount(L, 0) rejects any extra ones. The int result is
			// pushed as a Lua integer.
			System.Int32 o = Game.CommonTool.CheckRuntimeFile();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallMethod(IntPtr L)
	{
		try
		{
			// No CheckArgsCount here because the call takes a variable number of arguments. Slots
			// 1 and 2 must be strings, and every slot from 3 to the top goes into the params
			// array.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// The extra count is count - 2. A call with five arguments passes a three-element
			// array, and a call with exactly two passes an empty one. A call with fewer than two
			// fails in CheckString.
			System.Object[] arg2 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			System.Object o = Game.CommonTool.CallMethod(arg0, arg1, arg2);
			// The member's return type is only object, so the general ToLua.Push overload for
			// object is used rather than a typed push.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckEnvironment(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments; the boolean result becomes a Lua boolean.
			System.Boolean o = Game.CommonTool.CheckEnvironment();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetResourceUpdateUrl(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments; the string result is pushed as a Lua string.
			System.String o = Game.CommonTool.GetResourceUpdateUrl();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureScreenshot(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Slot 2 must be a Lua function that ToLua can turn into Action<bool, string>.
			// CheckDelegate either makes that conversion or raises a Lua error.
			System.Action<System.Boolean,System.String> arg1 = (System.Action<System.Boolean, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Boolean, System.String>>(L, 2);
			System.Collections.IEnumerator o = Game.CommonTool.CaptureScreenshot(arg0, arg1);
			// Only the enumerator is returned, and this wrapper never steps it. Any work deferred
			// into it runs only when the Lua side passes it to something that iterates it.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GenerateQRImage(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both overloads start with two strings, so the split is by count alone. Inside each
			// branch the Check calls enforce the types, so a wrong type raises an error rather
			// than falling through to the other overload.
			if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean o = Game.CommonTool.GenerateQRImage(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// The optional third value is truncated to int; for example, 8.9 passes 8.
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Boolean o = Game.CommonTool.GenerateQRImage(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.GenerateQRImage");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GenerateQRTexture(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One argument selects the short overload. Two add an int truncated from the Lua
			// number, so 256.8 passes 256. Any other count raises the error below.
			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Texture2D o = Game.CommonTool.GenerateQRTexture(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture2D o = Game.CommonTool.GenerateQRTexture(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.GenerateQRTexture");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MergeTwoTexture(IntPtr L)
	{
		try
		{
			// Takes exactly five values: two textures, two Vector2 values and a string.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			// The Vector2 slots are read with ToVector2 rather than a Check call, unlike the
			// texture and string slots around them.
			UnityEngine.Vector2 arg2 = LuaInterface.ToLua.ToVector2(L, 3);
			UnityEngine.Vector2 arg3 = LuaInterface.ToLua.ToVector2(L, 4);
			System.String arg4 = LuaInterface.ToLua.CheckString(L, 5);
			System.Boolean o = Game.CommonTool.MergeTwoTexture(arg0, arg1, arg2, arg3, arg4);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MergeQRTexture(IntPtr L)
	{
		try
		{
			// Takes six fixed arguments, ending with a Lua function converted to
			// Action<Texture2D>. As with CaptureScreenshot, the returned enumerator is pushed
			// without being stepped.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 arg3 = LuaInterface.ToLua.ToVector2(L, 4);
			System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			System.Action<UnityEngine.Texture2D> arg5 = (System.Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 6);
			System.Collections.IEnumerator o = Game.CommonTool.MergeQRTexture(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureScreenRect(IntPtr L)
	{
		try
		{
			// Five arguments pick the overload without a callback. Six pick the one that adds an
			// Action<Texture2D, string>. The first five slots are read the same way in both
			// branches.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				// StackTraits<Rect>.Check reads a Rect value from slot 2 or raises a Lua error.
				UnityEngine.Rect arg1 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				System.Collections.IEnumerator o = Game.CommonTool.CaptureScreenRect(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Rect arg1 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				System.Action<UnityEngine.Texture2D,System.String> arg5 = (System.Action<UnityEngine.Texture2D, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D, System.String>>(L, 6);
				System.Collections.IEnumerator o = Game.CommonTool.CaptureScreenRect(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.CaptureScreenRect");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureCamera(IntPtr L)
	{
		try
		{
			// Follows the CaptureScreenRect pattern with more leading values. Seven arguments
			// select the plain overload, and eight add the callback in slot 8. Slots 3, 4, 6 and 7
			// are truncated to int, and slot 5 is read as a Rect.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Rect arg4 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 5);
				System.Int32 arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				System.Collections.IEnumerator o = Game.CommonTool.CaptureCamera(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Rect arg4 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 5);
				System.Int32 arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				System.Action<UnityEngine.Texture2D,System.String> arg7 = (System.Action<UnityEngine.Texture2D, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D, System.String>>(L, 8);
				System.Collections.IEnumerator o = Game.CommonTool.CaptureCamera(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.CaptureCamera");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReSetTextureSize(IntPtr L)
	{
		try
		{
			// Takes exactly three values. Slots 2 and 3 are truncated to int before the call, so
			// 100.6 becomes 100. The returned texture is pushed back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Texture2D o = Game.CommonTool.ReSetTextureSize(arg0, arg1, arg2);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ScanFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single argument must convert to a string array through CheckStringArray. Nothing
			// is returned.
			System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 1);
			Game.CommonTool.ScanFile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurTime(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments; returns a string.
			System.String o = Game.CommonTool.GetCurTime();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RotateTexture2D(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// Takes only the texture and pushes the texture that comes back. RotateTexture below
			// also takes a TextureRotateType.
			UnityEngine.Texture2D o = Game.CommonTool.RotateTexture2D(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RotateTexture(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// The rotation value is read the same checked-object way as in SetScreenStateDir.
			Game.CommonTool.TextureRotateType arg1 = (Game.CommonTool.TextureRotateType)LuaInterface.ToLua.CheckObject(L, 2, typeof(Game.CommonTool.TextureRotateType));
			UnityEngine.Texture2D o = Game.CommonTool.RotateTexture(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StringToByteArray(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Byte[] o = Game.CommonTool.StringToByteArray(arg0);
			// The byte[] result goes through the general Push overload.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StringToDictionary(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Collections.Generic.Dictionary<System.String,System.String> o = Game.CommonTool.StringToDictionary(arg0);
			// The dictionary is pushed as a C# object through PushSealed. This wrapper does not
			// turn it into a Lua table.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetWebFileSize(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Pushed as a 64-bit value. ConvertWebFileLen reads its argument back with
			// tolua_checkint64, so a size from here can be passed straight into it.
			System.Int64 o = Game.CommonTool.GetWebFileSize(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConvertWebFileLen(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// tolua_checkint64 reads the matching 64-bit form and raises a Lua error if slot 1
			// cannot be read that way.
			System.Int64 arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 1);
			System.String o = Game.CommonTool.ConvertWebFileLen(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeLayer(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both overloads take a GameObject first, so the choice rests on slot 2. A value that
			// passes the Int32 check goes to the numeric overload, and a string goes to the string
			// overload. The numeric check runs first.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// lua_tonumber is enough here because CheckTypes has already checked slot 2. The
				// double is then truncated to int.
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				Game.CommonTool.ChangeLayer(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.String arg1 = LuaInterface.ToLua.ToString(L, 2);
				Game.CommonTool.ChangeLayer(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.ChangeLayer");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTextWithEllipsis(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Takes the Text component first and the string second. Nothing is returned.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			Game.CommonTool.SetTextWithEllipsis(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StripLength(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.UI.Text arg1 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			// Here the string comes first and the Text component second, the reverse of
			// SetTextWithEllipsis. The third value is truncated to int.
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.String o = Game.CommonTool.StripLength(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StripLengthWithSuffix(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments use the overload without a suffix. Three add a string suffix read from
			// slot 3.
			if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.UI.Text arg1 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
				System.String o = Game.CommonTool.StripLengthWithSuffix(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.UI.Text arg1 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
				System.String arg2 = LuaInterface.ToLua.CheckString(L, 3);
				System.String o = Game.CommonTool.StripLengthWithSuffix(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.StripLengthWithSuffix");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalculateLengthOfText(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.UI.Text arg1 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			// Takes a string and a Text component; the int result is pushed as a Lua integer.
			System.Int32 o = Game.CommonTool.CalculateLengthOfText(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllListeners(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Takes one GameObject, checked by type. Nothing is returned.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Game.CommonTool.RemoveAllListeners(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNetworkType(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments; returns a string.
			System.String o = Game.CommonTool.GetNetworkType();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshClientIP(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns nothing. ClientIP is read separately through its
			// registered getter.
			Game.CommonTool.RefreshClientIP();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int caesar(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The shift value is truncated from the Lua number to int, so 3.7 passes 3.
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String o = Game.CommonTool.caesar(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AESEncrypt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// AESEncrypt and AESDecrypt each take exactly one string and return one string; no
			// other parameter is passed from Lua.
			System.String o = Game.CommonTool.AESEncrypt(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AESDecrypt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String o = Game.CommonTool.AESDecrypt(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TypeCompare(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Slot 2 is read untyped through ToVarObject, so any Lua value can be compared with
			// the string in slot 1.
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
			System.Boolean o = Game.CommonTool.TypeCompare(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsUnityObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Reads the argument untyped, so any Lua value can be tested. The result is a Lua
			// boolean.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Boolean o = Game.CommonTool.IsUnityObject(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EncryptDataToStr(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Takes two strings and an int truncated from slot 3. DecryptExToStr below uses the
			// same three slots in the same order.
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.String o = Game.CommonTool.EncryptDataToStr(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DecryptExToStr(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.String o = Game.CommonTool.DecryptExToStr(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchOrientation(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Zero arguments call the overload without parameters, and one boolean calls the
			// other. More arguments raise the error below.
			if (count == 0)
			{
				Game.CommonTool.SwitchOrientation();
				return 0;
			}
			else if (count == 1)
			{
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
				Game.CommonTool.SwitchOrientation(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.CommonTool.SwitchOrientation");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dip2px(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument is truncated to int before conversion, so 12.9 passes 12. The int
			// result is pushed as a Lua integer.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Int32 o = Game.CommonTool.Dip2px(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NetAvailable(IntPtr L)
	{
		try
		{
			// Property getters read nothing from the stack. They push the current static value
			// each time Lua reads the property.
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.CommonTool.NetAvailable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsWifi(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.CommonTool.IsWifi);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClientIP(IntPtr L)
	{
		try
		{
			// Pushes ClientIP as a Lua string on every read.
			LuaInterface.LuaDLL.lua_pushstring(L, Game.CommonTool.ClientIP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
