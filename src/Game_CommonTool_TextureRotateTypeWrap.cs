/*
 * Exposes the TextureRotateType enum to Lua through ToLua. Register opens an enum table, adds the
 * read-only values Left and Right and an IntToEnum converter, closes it, then installs this type's
 * check and push hooks. Each getter pushes one value and returns 1, the number of results Lua
 * receives.
 */
using System;
using LuaInterface;

public class Game_CommonTool_TextureRotateTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Game.CommonTool.TextureRotateType));
		L.RegVar("Left", get_Left, null);
		L.RegVar("Right", get_Right, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The hooks are set after EndEnum, so pushes and argument checks of this enum type go
		// through Push and CheckType below.
		TypeTraits<Game.CommonTool.TextureRotateType>.Check = CheckType;
		StackTraits<Game.CommonTool.TextureRotateType>.Push = Push;
	}

	static void Push(IntPtr L, Game.CommonTool.TextureRotateType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Game.CommonTool.TextureRotateType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Left(IntPtr L)
	{
		ToLua.Push(L, Game.CommonTool.TextureRotateType.Left);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Right(IntPtr L)
	{
		ToLua.Push(L, Game.CommonTool.TextureRotateType.Right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Lua numbers are doubles, so a value such as 1.7 is truncated to 1 before the cast, and
		// an int with no named member is still cast and pushed.
		Game.CommonTool.TextureRotateType o = (Game.CommonTool.TextureRotateType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
