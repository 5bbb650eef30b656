/*
 * Exposes XCharts.BaseChart to Lua through the ToLua binding. Register declares the class with
 * MaskableGraphic as its Lua base, binds each method name to a static callback, and binds each
 * property name to getter and setter callbacks. Every callback receives the raw Lua state, reads
 * the chart from stack slot 1 and its arguments from slot 2 onward, calls the matching BaseChart
 * member, pushes any result and returns how many values it pushed. Overloads are chosen by
 * argument count and then by TypeChecker.CheckTypes in a fixed order, so the first matching branch
 * wins. C# exceptions become Lua errors through LuaDLL.toluaL_exception, and the callbacks keep no
 * state of their own.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Static-only adapter: the class itself is never instantiated; Lua reaches BaseChart only through
/// the functions Register binds.
/// </summary>
public class XCharts_BaseChartWrap
{
	/// <summary>
	/// Has to be called on a LuaState before Lua code can use any of the names below; RegFunction
	/// and RegVar calls only take effect between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MaskableGraphic as the base lets Lua look up members not listed here on the base
		// class's own wrapper, if that one is registered.
		L.BeginClass(typeof(XCharts.BaseChart), typeof(UnityEngine.UI.MaskableGraphic));
		// Each RegFunction maps a Lua-visible name to a static callback; a Lua call such as
		// chart:SetSize(w, h) passes the chart as the first stack value.
		L.RegFunction("SetSize", SetSize);
		L.RegFunction("ClearData", ClearData);
		L.RegFunction("RemoveData", RemoveData);
		L.RegFunction("AddSerie", AddSerie);
		L.RegFunction("AddData", AddData);
		L.RegFunction("UpdateData", UpdateData);
		L.RegFunction("UpdateDataName", UpdateDataName);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("IsActiveByLegend", IsActiveByLegend);
		L.RegFunction("RefreshChart", RefreshChart);
		L.RegFunction("RefreshLabel", RefreshLabel);
		L.RegFunction("RefreshTooltip", RefreshTooltip);
		L.RegFunction("UpdateTheme", UpdateTheme);
		L.RegFunction("UpdateThemeInfo", UpdateThemeInfo);
		L.RegFunction("AnimationEnable", AnimationEnable);
		L.RegFunction("AnimationFadeIn", AnimationFadeIn);
		L.RegFunction("AnimationFadeOut", AnimationFadeOut);
		L.RegFunction("AnimationPause", AnimationPause);
		L.RegFunction("AnimationResume", AnimationResume);
		L.RegFunction("AnimationReset", AnimationReset);
		L.RegFunction("ClickLegendButton", ClickLegendButton);
		L.RegFunction("IsInChart", IsInChart);
		L.RegFunction("ClampInChart", ClampInChart);
		L.RegFunction("CheckWarning", CheckWarning);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnScroll", OnScroll);
		// Registered as the __eq metamethod, so the Lua == operator between two wrapped objects
		// ends up in op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// __tostring lets Lua's tostring() print the wrapped object through ToLua's shared helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter; themeInfo is the only property here with both, so it
		// is readable and writable from Lua.
		L.RegVar("themeInfo", get_themeInfo, set_themeInfo);
		// A null setter makes the property read-only from Lua; assigning to title there has no
		// setter to call.
		L.RegVar("title", get_title, null);
		L.RegVar("legend", get_legend, null);
		L.RegVar("tooltip", get_tooltip, null);
		L.RegVar("series", get_series, null);
		L.RegVar("settings", get_settings, null);
		L.RegVar("chartWidth", get_chartWidth, null);
		L.RegVar("chartHeight", get_chartHeight, null);
		L.RegVar("pointerPos", get_pointerPos, null);
		// A null getter makes customDrawCallback write-only: Lua can assign a function but cannot
		// read it back.
		L.RegVar("customDrawCallback", null, set_customDrawCallback);
		L.RegVar("warningInfo", get_warningInfo, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for a LuaCSFunction; every callback below carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSize(IntPtr L)
	{
		try
		{
			// The count includes the chart itself, so 3 means self plus width and height; any
			// other count raises a Lua error before the chart is touched.
			ToLua.CheckArgsCount(L, 3);
			// CheckObject validates that slot 1 holds a BaseChart and raises a Lua error
			// otherwise, for example when SetSize is called with a dot instead of a colon.
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// luaL_checknumber raises an error for a non-number; the double it returns is narrowed
			// to float, so very precise Lua values lose digits.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSize(arg0, arg1);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so it does not cross the native boundary;
			// the returned value is what the callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, self included, and is the sole
			// key the branches below use to pick an overload.
			int count = LuaDLL.lua_gettop(L);

			// One value means only the chart was passed, so the overload without arguments is
			// called; two values select the overload taking a string.
			if (count == 1)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				obj.RemoveData();
				return 0;
			}
			else if (count == 2)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.RemoveData(arg0);
				return 0;
			}
			// Reached for any other count, for example chart:RemoveData("a", 1) with three values,
			// and raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.RemoveData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSerie(IntPtr L)
	{
		try
		{
			// AddSerie has overloads of one, two and three arguments, told apart here only by
			// count because each extra argument sits at a fixed position.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				// The SerieType argument is read as a boxed object and cast; CheckObject with a
				// Type raises a Lua error if slot 2 is not that type.
				XCharts.SerieType arg0 = (XCharts.SerieType)ToLua.CheckObject(L, 2, typeof(XCharts.SerieType));
				XCharts.Serie o = obj.AddSerie(arg0);
				// PushObject wraps the returned Serie so Lua can keep calling its bound members;
				// returning 1 reports one result.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				XCharts.SerieType arg0 = (XCharts.SerieType)ToLua.CheckObject(L, 2, typeof(XCharts.SerieType));
				System.String arg1 = ToLua.CheckString(L, 3);
				XCharts.Serie o = obj.AddSerie(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				XCharts.SerieType arg0 = (XCharts.SerieType)ToLua.CheckObject(L, 2, typeof(XCharts.SerieType));
				System.String arg1 = ToLua.CheckString(L, 3);
				// luaL_checkboolean is the strict form: a number or nil in slot 4 raises an error
				// rather than being read as true or false.
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				XCharts.Serie o = obj.AddSerie(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.AddSerie");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddData(IntPtr L)
	{
		try
		{
			// Twelve AddData overloads are split by count (3, 4 or 5 values) and then by
			// CheckTypes, which inspects the Lua types from slot 2 onward without converting them.
			int count = LuaDLL.lua_gettop(L);

			// Within each count the string-keyed overload is tried before the int-keyed one; this
			// order decides which overload a value runs when it could pass more than one check.
			if (count == 3 && TypeChecker.CheckTypes<string, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				// The values were already type-checked, so the unchecked lua_tonumber read is
				// used; the result is narrowed from double to float.
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				XCharts.SerieData o = obj.AddData(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				// The int overloads cast a Lua double to Int32, which truncates toward zero: 2.9
				// becomes 2 and -1.5 becomes -1.
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				XCharts.SerieData o = obj.AddData(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, List<float>>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				// A List<float> is passed as a wrapped C# object, not a plain Lua table, because
				// CheckTypes<..., List<float>> accepted slot 3 before this cast.
				List<System.Single> arg1 = (List<System.Single>)ToLua.ToObject(L, 3);
				XCharts.SerieData o = obj.AddData(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, List<float>>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				List<System.Single> arg1 = (List<System.Single>)ToLua.ToObject(L, 3);
				XCharts.SerieData o = obj.AddData(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, float, string>(L, 2))
			{
				// Four values with a string last select the overloads that take a name after the
				// value or list, tried before the float-float forms further down.
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, float, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, List<float>, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				List<System.Single> arg1 = (List<System.Single>)ToLua.ToObject(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, List<float>, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				List<System.Single> arg1 = (List<System.Single>)ToLua.ToObject(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, float, float>(L, 2))
			{
				// Here slot 4 is a number, so the overload taking two float values is used, for
				// example chart:AddData("s", 1, 2).
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, float, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, float, float, string>(L, 2))
			{
				// Five values: key, two floats and a trailing string; the string-keyed form is
				// again tested before the int-keyed one.
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				System.String arg3 = ToLua.ToString(L, 5);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<int, float, float, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Single arg1 = (System.Single)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				System.String arg3 = ToLua.ToString(L, 5);
				XCharts.SerieData o = obj.AddData(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Every combination not matched above, such as two values or a boolean argument,
			// raises a Lua error naming AddData.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.AddData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateData(IntPtr L)
	{
		try
		{
			// Same dispatch scheme as AddData: count first, then argument types from slot 2, with
			// string-keyed overloads tried before int-keyed ones.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<string, int, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				// The second argument is always read as an int; a fractional Lua number such as
				// 3.7 is truncated to 3 by this cast.
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2);
				// The bool returned by UpdateData is passed back to Lua as a boolean result.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, int, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (System.Single)LuaDLL.lua_tonumber(L, 4);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, int, List<float>>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				// Four values whose last slot holds a wrapped List<float> select the list-valued
				// overload.
				List<System.Single> arg2 = (List<System.Single>)ToLua.ToObject(L, 4);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, int, List<float>>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				List<System.Single> arg2 = (List<System.Single>)ToLua.ToObject(L, 4);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, int, int, float>(L, 2))
			{
				// Five values add one more int before the float; CheckTypes tests all four
				// argument slots before this branch is taken.
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (System.Single)LuaDLL.lua_tonumber(L, 5);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<int, int, int, float>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (System.Single)LuaDLL.lua_tonumber(L, 5);
				System.Boolean o = obj.UpdateData(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.UpdateData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only four values are accepted: a string or int key, an int and a new name string;
			// both branches return the bool from UpdateDataName.
			if (count == 4 && TypeChecker.CheckTypes<string, int, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				System.Boolean o = obj.UpdateDataName(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, int, string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.String arg2 = ToLua.ToString(L, 4);
				System.Boolean o = obj.UpdateDataName(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Any other shape, including three values, raises a Lua error naming UpdateDataName.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.UpdateDataName");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes confirms slot 3 is a boolean before lua_toboolean reads it, so the usual
			// Lua rule that any non-nil, non-false value counts as true never comes into play
			// here.
			if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetActive(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, bool>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				// An int key is truncated toward zero, as in the other int overloads, before
				// SetActive receives it.
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetActive(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.SetActive");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One value calls the overload with no argument; with two values the int check is
			// tried before the string check.
			if (count == 1)
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Boolean o = obj.IsActive();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				// The bool result from IsActive is pushed back for each of the three branches in
				// the same way.
				System.Boolean o = obj.IsActive(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.Boolean o = obj.IsActive(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Reached for three or more values or for a slot-2 type matching neither int nor
			// string.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XCharts.BaseChart.IsActive");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActiveByLegend(IntPtr L)
	{
		try
		{
			// Exactly self plus one string; CheckString raises a Lua error if slot 2 cannot be
			// read as a string.
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean o = obj.IsActiveByLegend(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshChart(IntPtr L)
	{
		try
		{
			// Refresh methods take no arguments, so only the chart itself may be on the stack.
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.RefreshChart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.RefreshLabel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTooltip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.RefreshTooltip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTheme(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// A Theme is read through the Type-based CheckObject, which raises a Lua error when
			// slot 2 holds another type.
			XCharts.Theme arg0 = (XCharts.Theme)ToLua.CheckObject(L, 2, typeof(XCharts.Theme));
			obj.UpdateTheme(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateThemeInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// UpdateThemeInfo and the themeInfo setter both read a ThemeInfo with the generic
			// CheckObject, so the same type rule applies to both.
			XCharts.ThemeInfo arg0 = (XCharts.ThemeInfo)ToLua.CheckObject<XCharts.ThemeInfo>(L, 2);
			obj.UpdateThemeInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// The strict boolean check means chart:AnimationEnable(nil) raises an error instead of
			// turning animation off.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AnimationEnable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationFadeIn(IntPtr L)
	{
		try
		{
			// The five animation wrappers below share one shape: argument count 1 and no result.
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.AnimationFadeIn();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationFadeOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.AnimationFadeOut();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.AnimationPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationResume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.AnimationResume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			obj.AnimationReset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClickLegendButton(IntPtr L)
	{
		try
		{
			// Self plus three arguments, read in fixed order as number, string and boolean, each
			// by its strict check.
			ToLua.CheckArgsCount(L, 4);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// The checked number is truncated to Int32, so an index of 1.9 reaches
			// ClickLegendButton as 1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.ClickLegendButton(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInChart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// ToVector2 is used without a prior type check, unlike the Check calls elsewhere; the
			// count check above still requires exactly one argument.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			System.Boolean o = obj.IsInChart(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClampInChart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// ClampInChart takes and returns a Vector3; the result is pushed back as a Lua value
			// with ToLua.Push.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 o = obj.ClampInChart(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckWarning(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// The string from CheckWarning is pushed with lua_pushstring and returned as the
			// single result.
			System.String o = obj.CheckWarning();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			// The eight pointer and drag wrappers below all take self plus one PointerEventData
			// and return nothing, forwarding the event to the chart's handler.
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			// The generic CheckObject requires a wrapped PointerEventData; a plain Lua table in
			// slot 2 raises a Lua error.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharts.BaseChart obj = (XCharts.BaseChart)ToLua.CheckObject<XCharts.BaseChart>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// As the __eq metamethod it receives the two operands of Lua ==, so exactly two values
			// are expected.
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object rather than BaseChart, so the
			// comparison also works when the other side is another Unity object.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which treats a destroyed Unity object as
			// equal to null, not a plain reference comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_themeInfo(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			// ToObject does no type check; if slot 1 is not a BaseChart, the cast on the next line
			// throws and is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			XCharts.ThemeInfo ret = ((XCharts.BaseChart)obj).themeInfo;
			// ThemeInfo is pushed as a wrapped object, so Lua gets a handle to the value the chart
			// holds, not a Lua table copy.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property so a Lua error on a missing chart points to the field
			// being read.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index themeInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The component getters from here on follow the same pattern, differing only in the
			// member read and its result type.
			XCharts.Title ret = ((XCharts.BaseChart)obj).title;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index title on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_legend(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharts.Legend ret = ((XCharts.BaseChart)obj).legend;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index legend on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tooltip(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharts.Tooltip ret = ((XCharts.BaseChart)obj).tooltip;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tooltip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_series(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharts.Series ret = ((XCharts.BaseChart)obj).series;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index series on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_settings(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharts.Settings ret = ((XCharts.BaseChart)obj).settings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index settings on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chartWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Numeric properties are pushed as plain Lua numbers with lua_pushnumber, not as
			// wrapped objects.
			System.Single ret = ((XCharts.BaseChart)obj).chartWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chartWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chartHeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Single ret = ((XCharts.BaseChart)obj).chartHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chartHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pointerPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// pointerPos is a Vector2 value type and goes through ToLua.Push, which pushes it as a
			// Lua value rather than a wrapped reference.
			UnityEngine.Vector2 ret = ((XCharts.BaseChart)obj).pointerPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pointerPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warningInfo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// warningInfo is returned to Lua as a string through lua_pushstring, like the
			// CheckWarning result.
			System.String ret = ((XCharts.BaseChart)obj).warningInfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index warningInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_themeInfo(IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters receive the object in slot 1 and the new value in slot 2, as RegVar passes
			// them on assignment.
			obj = ToLua.ToObject(L, 1);
			XCharts.BaseChart self = (XCharts.BaseChart)obj;
			// The new value is type-checked before the assignment, so a wrong type raises a Lua
			// error and leaves themeInfo unchanged.
			XCharts.ThemeInfo arg0 = (XCharts.ThemeInfo)ToLua.CheckObject<XCharts.ThemeInfo>(L, 2);
			self.themeInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index themeInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_customDrawCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharts.BaseChart self = (XCharts.BaseChart)obj;
			// CheckDelegate turns a Lua function in slot 2 into an Action<VertexHelper> the chart
			// can call from C#.
			System.Action<UnityEngine.UI.VertexHelper> arg0 = (System.Action<UnityEngine.UI.VertexHelper>)ToLua.CheckDelegate<System.Action<UnityEngine.UI.VertexHelper>>(L, 2);
			// Assigning replaces any delegate stored before; with no getter registered, Lua cannot
			// read the current value back.
			self.customDrawCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index customDrawCallback on a nil value");
		}
	}
}
