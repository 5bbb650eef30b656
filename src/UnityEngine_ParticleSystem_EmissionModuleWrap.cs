/// <summary>
/// Exposes Unity's particle emission module to Lua. Register opens a class table, binds four burst
/// methods, a New constructor, a string conversion and six properties as getter/setter pairs, then
/// closes the table. Each callback reads its arguments from the Lua stack, calls the Unity member,
/// pushes any results and returns how many it pushed. The module is a struct, so every callback
/// that changes it writes the altered copy back into argument slot 1 with SetBack; property getters
/// only read and skip that step. Every callback except New catches C# exceptions and hands them to
/// toluaL_exception.
/// </summary>
public class UnityEngine_ParticleSystem_EmissionModuleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// No base type is passed here, unlike the upload handler bindings, which name
		// UploadHandler.
		L.BeginClass(typeof(UnityEngine.ParticleSystem.EmissionModule), null, null);
		L.RegFunction("SetBursts", new LuaInterface.LuaCSFunction(SetBursts));
		L.RegFunction("GetBursts", new LuaInterface.LuaCSFunction(GetBursts));
		L.RegFunction("SetBurst", new LuaInterface.LuaCSFunction(SetBurst));
		L.RegFunction("GetBurst", new LuaInterface.LuaCSFunction(GetBurst));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_ParticleSystem_EmissionModule));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter; both read the module from slot 1, and the
		// setters read the new value from slot 2.
		L.RegVar("enabled", new LuaInterface.LuaCSFunction(get_enabled), new LuaInterface.LuaCSFunction(set_enabled));
		L.RegVar("rateOverTime", new LuaInterface.LuaCSFunction(get_rateOverTime), new LuaInterface.LuaCSFunction(set_rateOverTime));
		L.RegVar("rateOverTimeMultiplier", new LuaInterface.LuaCSFunction(get_rateOverTimeMultiplier), new LuaInterface.LuaCSFunction(set_rateOverTimeMultiplier));
		L.RegVar("rateOverDistance", new LuaInterface.LuaCSFunction(get_rateOverDistance), new LuaInterface.LuaCSFunction(set_rateOverDistance));
		L.RegVar("rateOverDistanceMultiplier", new LuaInterface.LuaCSFunction(get_rateOverDistanceMultiplier), new LuaInterface.LuaCSFunction(set_rateOverDistanceMultiplier));
		L.RegVar("burstCount", new LuaInterface.LuaCSFunction(get_burstCount), new LuaInterface.LuaCSFunction(set_burstCount));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled builds require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_ParticleSystem_EmissionModule(System.IntPtr L)
	{
		// Any arguments are ignored and a default-initialised struct is pushed by value; there is
		// no try block here.
		LuaInterface.ToLua.PushValue(L, new UnityEngine.ParticleSystem.EmissionModule());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBursts(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is chosen only by stack size: 2 means the module plus an array, and 3
			// adds a size. Argument types are not inspected before the choice.
			if (count == 2)
			{
				// CheckObject verifies that slot 1 holds an EmissionModule before the cast.
				UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
				UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
				obj.SetBursts(arg0);
				// obj is a copy of the struct, so without SetBack the bursts set on it would not
				// reach the Lua value in slot 1.
				LuaInterface.ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
				UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
				// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
				// 2.9 becomes size 2.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.SetBursts(arg0, arg1);
				LuaInterface.ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else
			{
				// Any other count, such as a call with only the module, raises a Lua error rather
				// than falling back to a default overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ParticleSystem.EmissionModule.SetBursts");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBursts(System.IntPtr L)
	{
		try
		{
			// The count includes the module itself, so 2 means the module plus one array.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
			// Only the returned int is pushed as a result; the array converted from slot 2 is not
			// pushed back.
			int o = obj.GetBursts(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBurst(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Burst struct in slot 3 is read through StackTraits, the generic checked read
			// used here for struct values.
			UnityEngine.ParticleSystem.Burst arg1 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.Burst>.Check(L, 3);
			obj.SetBurst(arg0, arg1);
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBurst(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			// The index is truncated like the other int arguments, so 1.5 reads burst 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.ParticleSystem.Burst o = obj.GetBurst(arg0);
			LuaInterface.ToLua.PushValue(L, o);
			// The write-back runs even though GetBurst only reads, so slot 1 receives the current
			// copy on every successful call.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enabled(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass it to toluaL_exception along with the
		// nil-indexing message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 is nil, o is null and unboxing it to the struct throws
			// NullReferenceException, which the catch handles.
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			bool ret = obj.enabled;
			// Getters push exactly one value and return 1. They skip SetBack because nothing on
			// the copy changed.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and message give toluaL_exception what it needs to report a nil module.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rateOverTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.rateOverTime;
			// The MinMaxCurve is pushed through PushValue as a struct value rather than as a plain
			// number.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rateOverTimeMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			float ret = obj.rateOverTimeMultiplier;
			// The float is widened for lua_pushnumber, so Lua sees it as an ordinary number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTimeMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rateOverDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.rateOverDistance;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rateOverDistanceMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			float ret = obj.rateOverDistanceMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistanceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_burstCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			int ret = obj.burstCount;
			// burstCount goes out as a Lua integer, the same way GetBursts returns its count.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index burstCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// Slot 2 holds the new value, and slot 1 is the module being assigned to.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			// The assignment changed only the local copy. SetBack stores it into slot 1 so the Lua
			// object keeps the new flag.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Setters push nothing and return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rateOverTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The curve is read from slot 2 with the same struct check used for SetBurst's Burst
			// argument.
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.rateOverTime = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rateOverTimeMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The double from Lua is narrowed to float, so digits beyond single precision are
			// lost.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rateOverTimeMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTimeMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rateOverDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.rateOverDistance = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rateOverDistanceMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The same narrowing applies here, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rateOverDistanceMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistanceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_burstCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The count is truncated toward zero before Unity sees it: 3.8 becomes 3 and -1.5
			// becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.burstCount = arg0;
			// As in every setter here, the write-back is what makes the assignment visible from
			// Lua.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			// This uses the same nil-receiver reporting as all the other property callbacks.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index burstCount on a nil value");
		}
	}
}
