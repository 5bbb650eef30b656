/*
 * Exposes LuaSpineSkeletonGraphic components to Lua scripts through the LuaInterface binding
 * layer. Register must run on a LuaState to build a class table whose methods and properties point
 * at the static callbacks below. Each callback reads its arguments from the Lua stack by position,
 * with slot 1 holding the component itself, calls the matching C# member and returns how many
 * values it pushed. Methods with several call forms pick one by counting stack values and fill
 * omitted arguments with an empty string, false or 0. Exceptions thrown inside a callback are
 * turned into Lua errors by the catch blocks.
 */
using System;
using LuaInterface;
using UnityEngine;
public class LuaSpineSkeletonGraphicWrap
{
	/// <summary>
	/// All Reg calls sit between BeginClass and EndClass, so they attach to the
	/// LuaSpineSkeletonGraphic table with MonoBehaviour as its base; keep any new registration
	/// inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaSpineSkeletonGraphic), typeof(MonoBehaviour), null);
		L.RegFunction("GetAnimationNameList", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.GetAnimationNameList));
		L.RegFunction("InitFadeOrScale", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.InitFadeOrScale));
		L.RegFunction("PlayAnimation", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.PlayAnimation));
		L.RegFunction("StartCallBack", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.StartCallBack));
		L.RegFunction("EndCallBack", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.EndCallBack));
		// __eq and __tostring are Lua metamethods, so == between two wrapped components and
		// tostring() on one route here rather than being called by name.
		L.RegFunction("__eq", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and assignments of usespine, arg0 and
		// isAcitiveRestart go through the get_ and set_ callbacks further down.
		L.RegVar("usespine", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.get_usespine), new LuaCSFunction(LuaSpineSkeletonGraphicWrap.set_usespine));
		L.RegVar("arg0", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.get_arg0), new LuaCSFunction(LuaSpineSkeletonGraphicWrap.set_arg0));
		L.RegVar("isAcitiveRestart", new LuaCSFunction(LuaSpineSkeletonGraphicWrap.get_isAcitiveRestart), new LuaCSFunction(LuaSpineSkeletonGraphicWrap.set_isAcitiveRestart));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code on ahead-of-time
	/// platforms; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationNameList(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one stack value is accepted, the component, which a call like
			// g:GetAnimationNameList() supplies through colon syntax.
			ToLua.CheckArgsCount(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
			string[] animationNameList = luaSpineSkeletonGraphic.GetAnimationNameList();
			// The whole string array goes back as a single Lua value, which is why the result
			// count is 1.
			ToLua.Push(L, (Array)animationNameList);
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// becomes the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFadeOrScale(IntPtr L)
	{
		int result;
		try
		{
			// Four values are required: the component, two booleans and a number; the check calls
			// reject a slot that holds the wrong type.
			ToLua.CheckArgsCount(L, 4);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
			bool isFade = LuaDLL.luaL_checkboolean(L, 2);
			bool isScale = LuaDLL.luaL_checkboolean(L, 3);
			// Lua numbers arrive as double and are narrowed to float here.
			float audioTime = (float)LuaDLL.luaL_checknumber(L, 4);
			luaSpineSkeletonGraphic.InitFadeOrScale(isFade, isScale, audioTime);
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts every argument including the component, and the count selects the
			// form: 1 means no name, 2 adds a name, 3 adds the loop flag.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				// An empty string and false stand in for the missing name and loop flag.
				luaSpineSkeletonGraphic.PlayAnimation("", false);
				result = 0;
			}
			else if (num == 2)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic2 = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				string animationName = ToLua.CheckString(L, 2);
				// Example: g:PlayAnimation("idle") gives a count of 2 and forwards "idle" with
				// loop false.
				luaSpineSkeletonGraphic2.PlayAnimation(animationName, false);
				result = 0;
			}
			else if (num == 3)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic3 = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				string animationName2 = ToLua.CheckString(L, 2);
				bool loop = LuaDLL.luaL_checkboolean(L, 3);
				luaSpineSkeletonGraphic3.PlayAnimation(animationName2, loop);
				result = 0;
			}
			else
			{
				// Any other count, such as 0 or 4, raises a Lua error with this message rather
				// than picking a form.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaSpineSkeletonGraphic.PlayAnimation");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartCallBack(IntPtr L)
	{
		int result;
		try
		{
			// Two values mean component plus callback function, three add a frame string; the
			// two-value form forwards an empty frame string.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
				luaSpineSkeletonGraphic.StartCallBack(luafunc, "");
				result = 0;
			}
			else if (num == 3)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic2 = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				LuaFunction luafunc2 = ToLua.CheckLuaFunction(L, 2);
				string frameString = ToLua.CheckString(L, 3);
				luaSpineSkeletonGraphic2.StartCallBack(luafunc2, frameString);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaSpineSkeletonGraphic.StartCallBack");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndCallBack(IntPtr L)
	{
		int result;
		try
		{
			// Three forms: 2 values forward "" and 0, 3 values forward the frame string and 0, 4
			// values also forward the time. Example: g:EndCallBack(f, "10", 1.5) has a count of 4
			// and forwards time 1.5.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
				luaSpineSkeletonGraphic.EndCallBack(luafunc, "", 0f);
				result = 0;
			}
			else if (num == 3)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic2 = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				LuaFunction luafunc2 = ToLua.CheckLuaFunction(L, 2);
				string frameString = ToLua.CheckString(L, 3);
				luaSpineSkeletonGraphic2.EndCallBack(luafunc2, frameString, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				LuaSpineSkeletonGraphic luaSpineSkeletonGraphic3 = (LuaSpineSkeletonGraphic)ToLua.CheckObject<LuaSpineSkeletonGraphic>(L, 1);
				LuaFunction luafunc3 = ToLua.CheckLuaFunction(L, 2);
				string frameString2 = ToLua.CheckString(L, 3);
				// The time is narrowed from double to float before it is forwarded.
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				luaSpineSkeletonGraphic3.EndCallBack(luafunc3, frameString2, time);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaSpineSkeletonGraphic.EndCallBack");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Both operands are fetched without a type check and cast to UnityEngine.Object, so a
			// non-Unity operand throws InvalidCastException, which the catch turns into a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to null,
			// unlike a plain reference comparison.
			bool b = x == y;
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
	private static int get_usespine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Property callbacks use ToObject instead of CheckObject, so a nil or wrongly typed
			// self fails at the cast or member access. obj is declared outside the try so the
			// catch can pass it along with a message naming the property.
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			Spine.Unity.SkeletonGraphic skeletonGraphic = luaSpineSkeletonGraphic.usespine;
			// Pushed as a UnityEngine.Object so the SkeletonGraphic reaches Lua as a wrapped Unity
			// object.
			ToLua.Push(L, (UnityEngine.Object)skeletonGraphic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index usespine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arg0(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			string s = luaSpineSkeletonGraphic.arg0;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arg0 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAcitiveRestart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			bool b = luaSpineSkeletonGraphic.isAcitiveRestart;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAcitiveRestart on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_usespine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			// The new value is type-checked as a SkeletonGraphic before the assignment, so a wrong
			// type leaves the field unchanged.
			Spine.Unity.SkeletonGraphic usespine = (Spine.Unity.SkeletonGraphic)ToLua.CheckObject<Spine.Unity.SkeletonGraphic>(L, 2);
			luaSpineSkeletonGraphic.usespine = usespine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index usespine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arg0(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			// The new value comes from slot 2 because slot 1 holds the component being assigned
			// on.
			string arg = ToLua.CheckString(L, 2);
			luaSpineSkeletonGraphic.arg0 = arg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arg0 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAcitiveRestart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaSpineSkeletonGraphic luaSpineSkeletonGraphic = (LuaSpineSkeletonGraphic)obj;
			// The flag is read from slot 2 and checked as a boolean before the field is written.
			bool isAcitiveRestart = LuaDLL.luaL_checkboolean(L, 2);
			luaSpineSkeletonGraphic.isAcitiveRestart = isAcitiveRestart;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAcitiveRestart on a nil value");
		}
		return result;
	}
}
