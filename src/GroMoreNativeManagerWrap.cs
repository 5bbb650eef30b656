/*
 * Exposes the GroMoreNativeManager class to Lua scripts through ToLua. Register builds a Lua class
 * table whose entries route to the static callbacks below. Each callback reads its arguments from
 * the Lua stack, with the receiver object at slot 1, then calls or reads the matching C# member,
 * pushes any result and returns how many values it pushed. Lua constructs the object with New,
 * sets the callback delegate fields and boolean flags through getter and setter pairs, and calls
 * loadOrShowNative and cleanView as methods. Each callback catches C# exceptions and reports them
 * as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;


public class GroMoreNativeManagerWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every entry, so a new member must be registered between
	/// them. Passing Core.Singleton&lt;GroMoreNativeManager&gt; as the base type links this Lua
	/// class to that type, so members registered for the base can be reached through it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GroMoreNativeManager), typeof(Core.Singleton<GroMoreNativeManager>));
		// The string is the name Lua scripts use, and the delegate is the callback it runs.
		// Renaming a string changes the name scripts must call.
		L.RegFunction("loadOrShowNative", loadOrShowNative);
		L.RegFunction("cleanView", cleanView);
		L.RegFunction("New", _CreateGroMoreNativeManager);
		// __tostring lets Lua's tostring describe the object through ToLua's shared handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a Lua read or write such as mgr.isLoading =
		// true goes through the callbacks below rather than reaching the field directly.
		L.RegVar("isLoading", get_isLoading, set_isLoading);
		L.RegVar("needShow", get_needShow, set_needShow);
		L.RegVar("isRotate", get_isRotate, set_isRotate);
		L.RegVar("m_onFeedAdLoad", get_m_onFeedAdLoad, set_m_onFeedAdLoad);
		L.RegVar("m_onError", get_m_onError, set_m_onError);
		L.RegVar("m_onWaterfallRitFillFail", get_m_onWaterfallRitFillFail, set_m_onWaterfallRitFillFail);
		L.RegVar("m_onAdShow", get_m_onAdShow, set_m_onAdShow);
		L.RegVar("m_onAdClicked", get_m_onAdClicked, set_m_onAdClicked);
		L.RegVar("m_onAdVideoStart", get_m_onAdVideoStart, set_m_onAdVideoStart);
		L.RegVar("m_onAdVideoEnd", get_m_onAdVideoEnd, set_m_onAdVideoEnd);
		L.RegVar("m_onAdVideoProgress", get_m_onAdVideoProgress, set_m_onAdVideoProgress);
		L.RegVar("m_onAdDismiss", get_m_onAdDismiss, set_m_onAdDismiss);
		L.RegVar("m_onRenderFail", get_m_onRenderFail, set_m_onRenderFail);
		L.RegVar("m_onRenderSuccess", get_m_onRenderSuccess, set_m_onRenderSuccess);
		L.RegVar("hasAd", get_hasAd, set_hasAd);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for native Lua code, which ahead-of-time
	/// compiled platforms need when static methods are handed to native code as function pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroMoreNativeManager(IntPtr L)
	{
		try
		{
            // lua_gettop returns the number of values on the stack. Here that is the number of
            // constructor arguments, because New is called without a receiver.
            int count = LuaDLL.lua_gettop(L);

            // Only a parameterless constructor is exposed. GroMoreNativeManager.New() gives a
            // count of 0. GroMoreNativeManager:New() passes the class table as an argument, gives
            // a count of 1 and is rejected.
            if (count == 0)
            {
				GroMoreNativeManager obj = new GroMoreNativeManager();
				// PushObject wraps the new instance for Lua, and returning 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error that names the rejected call, so the script sees
				// the failure at the call site.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GroMoreNativeManager.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by the constructor is caught here and converted into a Lua
			// error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadOrShowNative(IntPtr L)
	{
		try
		{
			// The count includes the receiver. A call written mgr:loadOrShowNative(...) places mgr
			// at slot 1 and the nine arguments at slots 2 to 10. Any other count raises an error
			// before the object is used.
			ToLua.CheckArgsCount(L, 10);
			// CheckObject checks the type of slot 1. A value of another type raises a Lua error
			// instead of reaching the cast.
			GroMoreNativeManager obj = (GroMoreNativeManager)ToLua.CheckObject<GroMoreNativeManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean requires an actual Lua boolean. Passing 0 or a string at slot 3,
			// 8, 9 or 10 raises an error rather than being read as true or false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// Lua numbers arrive as doubles, and the cast to int drops the fractional part toward
			// zero: 320.9 becomes 320 and -1.5 becomes -1. Slots 5 to 7 are converted the same
			// way.
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
			bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
			bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
			// Arguments are forwarded in stack order, slot 2 to the first parameter through slot
			// 10 to the ninth. No result is pushed, so the callback returns 0.
			obj.loadOrShowNative(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int cleanView(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so mgr:cleanView() passes, while a call with any
			// extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)ToLua.CheckObject<GroMoreNativeManager>(L, 1);
			obj.cleanView();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoading(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1,
		// together with a message naming the field. When the receiver was nil, that value is null.
		object o = null;

		try
		{
			// ToObject returns the raw value, and the cast performs the type check. A wrong type
			// throws InvalidCastException, and a nil receiver makes the field read throw
			// NullReferenceException. The catch handles both.
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Boolean ret = obj.isLoading;
			// Boolean fields are pushed as plain Lua booleans. The delegate fields go through
			// ToLua.Push instead.
			LuaDLL.lua_pushboolean(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoading on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Boolean ret = obj.needShow;
			LuaDLL.lua_pushboolean(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Boolean ret = obj.isRotate;
			LuaDLL.lua_pushboolean(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onFeedAdLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onFeedAdLoad holds an Action taking one string. ToLua.Push hands the stored
			// delegate back to Lua, so a script can read back what was assigned.
			System.Action<System.String> ret = obj.m_onFeedAdLoad;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onFeedAdLoad on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onError takes a string, an int and a string. The getter and the setter use the
			// same Action type, so a value read from one can be written back through the other.
			System.Action<System.String, System.Int32, System.String> ret = obj.m_onError;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onWaterfallRitFillFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onWaterfallRitFillFail;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onAdShow takes four strings, the widest callback signature in this class.
			System.Action<System.String, System.String, System.String, System.String> ret = obj.m_onAdShow;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdClicked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onAdClicked;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdClicked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdVideoStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onAdVideoStart;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdVideoEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onAdVideoEnd;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdVideoProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onAdVideoProgress;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onAdDismiss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> ret = obj.m_onAdDismiss;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdDismiss on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onRenderFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onRenderFail has the same string, int, string signature as m_onError, so one Lua
			// function can be assigned to both.
			System.Action<System.String, System.Int32, System.String> ret = obj.m_onRenderFail;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRenderFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_onRenderSuccess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onRenderSuccess is the only callback here whose parameters are two floats rather
			// than strings.
			System.Action<System.Single, System.Single> ret = obj.m_onRenderSuccess;
			ToLua.Push(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRenderSuccess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasAd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// hasAd is read like the other flags, as a plain boolean copied onto the stack.
			System.Boolean ret = obj.hasAd;
			LuaDLL.lua_pushboolean(L, ret);
            return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLoading(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters find the receiver at slot 1 and the new value at slot 2, so mgr.isLoading =
			// true arrives as (mgr, true).
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// A non-boolean value raises an error before the assignment, so the field keeps its
			// old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLoading = arg0;
            // An assignment produces no Lua result, so the callback returns 0.
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoading on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needShow = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The same rules apply as for isLoading: a boolean is required at slot 2, and the
			// field changes only after the check passes.
			obj.isRotate = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onFeedAdLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// CheckDelegate converts the Lua value at slot 2 into an Action<string>. If the value
			// cannot be converted, an error is raised and the previous delegate stays in place.
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			// Plain assignment replaces the stored delegate rather than adding to it, so only the
			// last function set from Lua stays attached.
			obj.m_onFeedAdLoad = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onFeedAdLoad on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// The generic type given to CheckDelegate must match the field type exactly. A
			// different Action type would not be assignable to m_onError.
			System.Action<System.String, System.Int32, System.String> arg0 = (System.Action<System.String, System.Int32, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.Int32, System.String>>(L, 2);
			obj.m_onError = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onWaterfallRitFillFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onWaterfallRitFillFail = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onAdShow is the four-string signature, so a Lua function assigned here receives
			// four values when the delegate is invoked.
			System.Action<System.String, System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.String, System.String, System.String>>(L, 2);
			obj.m_onAdShow = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdClicked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// m_onAdClicked follows the same single-string pattern as m_onFeedAdLoad. Assigning a
			// new function drops the previous one.
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onAdClicked = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdClicked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdVideoStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onAdVideoStart = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdVideoEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onAdVideoEnd = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdVideoProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			// m_onAdVideoProgress takes a single string like the other video callbacks, so the
			// same Lua handler shape works for all of them.
			obj.m_onAdVideoProgress = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onAdDismiss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onAdDismiss = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdDismiss on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onRenderFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			System.Action<System.String, System.Int32, System.String> arg0 = (System.Action<System.String, System.Int32, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.Int32, System.String>>(L, 2);
			obj.m_onRenderFail = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRenderFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_onRenderSuccess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// This is the only setter that builds a two-float delegate, so a Lua function assigned
			// here is called with two numbers.
			System.Action<System.Single, System.Single> arg0 = (System.Action<System.Single, System.Single>)ToLua.CheckDelegate<System.Action<System.Single, System.Single>>(L, 2);
			obj.m_onRenderSuccess = arg0;
            return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRenderSuccess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasAd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GroMoreNativeManager obj = (GroMoreNativeManager)o;
			// hasAd can be overwritten directly from Lua. Its value is whatever was last assigned,
			// whether from a script through this setter or from C#.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasAd = arg0;
            return 0;
		}
		catch(Exception e)
		{
			// The same nil-receiver message is used by the getter and the setter, so a Lua error
			// names the field whichever direction failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAd on a nil value");
		}
	}
}
