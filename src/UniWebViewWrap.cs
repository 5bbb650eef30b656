/// <summary>
/// Exposes the UniWebView component to Lua through ToLua. Register opens a class table whose base
/// is MonoBehaviour, binds each Lua-visible name to a static callback or to a getter and setter
/// pair, and then closes the table. Each callback works on the Lua stack pointed to by L: it reads
/// whatever arguments it needs, calls the matching UniWebView member, pushes any result and returns
/// how many values it pushed. Methods with several C# overloads pick one by argument count alone,
/// never by argument type. Events are reached through getters that hand Lua an EventObject and
/// setters that apply the += or -= it carries, while the delegate-named functions turn Lua
/// functions into typed C# delegates for those events.
/// </summary>
public class UniWebViewWrap
{
	/// <summary>
	/// Called with the LuaState whose scripts will use UniWebView. Apart from what the
	/// MonoBehaviour base class table supplies, the names bound here are all that Lua can reach on
	/// UniWebView, so a C# member missing from this list is invisible to scripts.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket every registration below. Passing MonoBehaviour as the
		// base lets a lookup that misses in this table continue in the base class bindings, so
		// inherited members stay usable from Lua.
		L.BeginClass(typeof(UniWebView), typeof(UnityEngine.MonoBehaviour));
		// RegFunction stores the callback under the given key. Instance wrappers expect the view
		// at stack index 1, which Lua supplies with the colon form view:UpdateFrame(); the static
		// wrappers read their first real argument at index 1 and are called as
		// UniWebView.Name(...).
		L.RegFunction("UpdateFrame", new LuaInterface.LuaCSFunction(UpdateFrame));
		L.RegFunction("Load", new LuaInterface.LuaCSFunction(Load));
		L.RegFunction("LoadHTMLString", new LuaInterface.LuaCSFunction(LoadHTMLString));
		L.RegFunction("Reload", new LuaInterface.LuaCSFunction(Reload));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		L.RegFunction("GoBack", new LuaInterface.LuaCSFunction(GoBack));
		L.RegFunction("GoForward", new LuaInterface.LuaCSFunction(GoForward));
		L.RegFunction("SetOpenLinksInExternalBrowser", new LuaInterface.LuaCSFunction(SetOpenLinksInExternalBrowser));
		L.RegFunction("Show", new LuaInterface.LuaCSFunction(Show));
		L.RegFunction("Hide", new LuaInterface.LuaCSFunction(Hide));
		L.RegFunction("AnimateTo", new LuaInterface.LuaCSFunction(AnimateTo));
		L.RegFunction("AddJavaScript", new LuaInterface.LuaCSFunction(AddJavaScript));
		L.RegFunction("EvaluateJavaScript", new LuaInterface.LuaCSFunction(EvaluateJavaScript));
		L.RegFunction("AddUrlScheme", new LuaInterface.LuaCSFunction(AddUrlScheme));
		L.RegFunction("RemoveUrlScheme", new LuaInterface.LuaCSFunction(RemoveUrlScheme));
		L.RegFunction("AddSslExceptionDomain", new LuaInterface.LuaCSFunction(AddSslExceptionDomain));
		L.RegFunction("RemoveSslExceptionDomain", new LuaInterface.LuaCSFunction(RemoveSslExceptionDomain));
		L.RegFunction("SetHeaderField", new LuaInterface.LuaCSFunction(SetHeaderField));
		L.RegFunction("SetUserAgent", new LuaInterface.LuaCSFunction(SetUserAgent));
		L.RegFunction("GetUserAgent", new LuaInterface.LuaCSFunction(GetUserAgent));
		L.RegFunction("SetContentInsetAdjustmentBehavior", new LuaInterface.LuaCSFunction(SetContentInsetAdjustmentBehavior));
		// SetAllowAutoPlay through SetAllowJavaScriptOpenWindow wrap static C# methods. Calling
		// one with a colon, as view:SetAllowAutoPlay(true), pushes the view as an extra first
		// argument, so the count becomes 2 and the exact-count check in the wrapper rejects it.
		L.RegFunction("SetAllowAutoPlay", new LuaInterface.LuaCSFunction(SetAllowAutoPlay));
		L.RegFunction("SetAllowInlinePlay", new LuaInterface.LuaCSFunction(SetAllowInlinePlay));
		L.RegFunction("SetAllowUniversalAccessFromFileURLs", new LuaInterface.LuaCSFunction(SetAllowUniversalAccessFromFileURLs));
		L.RegFunction("SetJavaScriptEnabled", new LuaInterface.LuaCSFunction(SetJavaScriptEnabled));
		L.RegFunction("SetAllowJavaScriptOpenWindow", new LuaInterface.LuaCSFunction(SetAllowJavaScriptOpenWindow));
		// CleanCache is an instance call, while the four cookie and HTTP-auth entries that follow
		// wrap static methods and take no view.
		L.RegFunction("CleanCache", new LuaInterface.LuaCSFunction(CleanCache));
		L.RegFunction("ClearCookies", new LuaInterface.LuaCSFunction(ClearCookies));
		L.RegFunction("SetCookie", new LuaInterface.LuaCSFunction(SetCookie));
		L.RegFunction("GetCookie", new LuaInterface.LuaCSFunction(GetCookie));
		L.RegFunction("ClearHttpAuthUsernamePassword", new LuaInterface.LuaCSFunction(ClearHttpAuthUsernamePassword));
		L.RegFunction("SetShowSpinnerWhileLoading", new LuaInterface.LuaCSFunction(SetShowSpinnerWhileLoading));
		L.RegFunction("SetSpinnerText", new LuaInterface.LuaCSFunction(SetSpinnerText));
		L.RegFunction("SetHorizontalScrollBarEnabled", new LuaInterface.LuaCSFunction(SetHorizontalScrollBarEnabled));
		L.RegFunction("SetVerticalScrollBarEnabled", new LuaInterface.LuaCSFunction(SetVerticalScrollBarEnabled));
		L.RegFunction("SetBouncesEnabled", new LuaInterface.LuaCSFunction(SetBouncesEnabled));
		L.RegFunction("SetZoomEnabled", new LuaInterface.LuaCSFunction(SetZoomEnabled));
		L.RegFunction("AddPermissionTrustDomain", new LuaInterface.LuaCSFunction(AddPermissionTrustDomain));
		L.RegFunction("RemovePermissionTrustDomain", new LuaInterface.LuaCSFunction(RemovePermissionTrustDomain));
		L.RegFunction("SetBackButtonEnabled", new LuaInterface.LuaCSFunction(SetBackButtonEnabled));
		L.RegFunction("SetUseWideViewPort", new LuaInterface.LuaCSFunction(SetUseWideViewPort));
		L.RegFunction("SetLoadWithOverviewMode", new LuaInterface.LuaCSFunction(SetLoadWithOverviewMode));
		L.RegFunction("SetShowToolbar", new LuaInterface.LuaCSFunction(SetShowToolbar));
		L.RegFunction("SetToolbarDoneButtonText", new LuaInterface.LuaCSFunction(SetToolbarDoneButtonText));
		L.RegFunction("SetToolbarGoBackButtonText", new LuaInterface.LuaCSFunction(SetToolbarGoBackButtonText));
		L.RegFunction("SetToolbarGoForwardButtonText", new LuaInterface.LuaCSFunction(SetToolbarGoForwardButtonText));
		L.RegFunction("SetToolbarTintColor", new LuaInterface.LuaCSFunction(SetToolbarTintColor));
		L.RegFunction("SetToolbarTextColor", new LuaInterface.LuaCSFunction(SetToolbarTextColor));
		L.RegFunction("SetShowToolbarNavigationButtons", new LuaInterface.LuaCSFunction(SetShowToolbarNavigationButtons));
		L.RegFunction("SetUserInteractionEnabled", new LuaInterface.LuaCSFunction(SetUserInteractionEnabled));
		// SetWebContentsDebuggingEnabled is the only static wrapper in this block; the setters
		// around it all need the view as their first argument.
		L.RegFunction("SetWebContentsDebuggingEnabled", new LuaInterface.LuaCSFunction(SetWebContentsDebuggingEnabled));
		L.RegFunction("SetWindowUserResizeEnabled", new LuaInterface.LuaCSFunction(SetWindowUserResizeEnabled));
		L.RegFunction("GetHTMLContent", new LuaInterface.LuaCSFunction(GetHTMLContent));
		L.RegFunction("SetAllowBackForwardNavigationGestures", new LuaInterface.LuaCSFunction(SetAllowBackForwardNavigationGestures));
		L.RegFunction("SetAllowFileAccessFromFileURLs", new LuaInterface.LuaCSFunction(SetAllowFileAccessFromFileURLs));
		L.RegFunction("SetAllowHTTPAuthPopUpWindow", new LuaInterface.LuaCSFunction(SetAllowHTTPAuthPopUpWindow));
		L.RegFunction("SetCalloutEnabled", new LuaInterface.LuaCSFunction(SetCalloutEnabled));
		L.RegFunction("SetSupportMultipleWindows", new LuaInterface.LuaCSFunction(SetSupportMultipleWindows));
		L.RegFunction("SetDefaultFontSize", new LuaInterface.LuaCSFunction(SetDefaultFontSize));
		L.RegFunction("SetDragInteractionEnabled", new LuaInterface.LuaCSFunction(SetDragInteractionEnabled));
		L.RegFunction("Print", new LuaInterface.LuaCSFunction(Print));
		L.RegFunction("ScrollTo", new LuaInterface.LuaCSFunction(ScrollTo));
		// __eq is a metamethod key, so Lua's == between two UniWebView userdata goes through
		// op_Equality and Unity's object comparison instead of plain userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring reuses the shared ToLua helper, so tostring(view) needs no
		// UniWebView-specific callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar binds a property name to a getter and an optional setter: reading view.Frame runs
		// get_Frame and writing view.Frame = r runs set_Frame.
		L.RegVar("Frame", new LuaInterface.LuaCSFunction(get_Frame), new LuaInterface.LuaCSFunction(set_Frame));
		L.RegVar("ReferenceRectTransform", new LuaInterface.LuaCSFunction(get_ReferenceRectTransform), new LuaInterface.LuaCSFunction(set_ReferenceRectTransform));
		// Url, CanGoBack and CanGoForward get a null setter, so these three are read-only from Lua
		// and an assignment to them never reaches C#.
		L.RegVar("Url", new LuaInterface.LuaCSFunction(get_Url), null);
		L.RegVar("CanGoBack", new LuaInterface.LuaCSFunction(get_CanGoBack), null);
		L.RegVar("CanGoForward", new LuaInterface.LuaCSFunction(get_CanGoForward), null);
		L.RegVar("BackgroundColor", new LuaInterface.LuaCSFunction(get_BackgroundColor), new LuaInterface.LuaCSFunction(set_BackgroundColor));
		L.RegVar("Alpha", new LuaInterface.LuaCSFunction(get_Alpha), new LuaInterface.LuaCSFunction(set_Alpha));
		// Events are registered as variables, not functions. Reading one yields an EventObject and
		// writing one applies the add or remove that object carries, which is how Lua expresses +=
		// and -= on a C# event.
		L.RegVar("OnPageStarted", new LuaInterface.LuaCSFunction(get_OnPageStarted), new LuaInterface.LuaCSFunction(set_OnPageStarted));
		L.RegVar("OnPageFinished", new LuaInterface.LuaCSFunction(get_OnPageFinished), new LuaInterface.LuaCSFunction(set_OnPageFinished));
		L.RegVar("OnPageErrorReceived", new LuaInterface.LuaCSFunction(get_OnPageErrorReceived), new LuaInterface.LuaCSFunction(set_OnPageErrorReceived));
		L.RegVar("OnPageProgressChanged", new LuaInterface.LuaCSFunction(get_OnPageProgressChanged), new LuaInterface.LuaCSFunction(set_OnPageProgressChanged));
		L.RegVar("OnMessageReceived", new LuaInterface.LuaCSFunction(get_OnMessageReceived), new LuaInterface.LuaCSFunction(set_OnMessageReceived));
		L.RegVar("OnShouldClose", new LuaInterface.LuaCSFunction(get_OnShouldClose), new LuaInterface.LuaCSFunction(set_OnShouldClose));
		L.RegVar("OnOrientationChanged", new LuaInterface.LuaCSFunction(get_OnOrientationChanged), new LuaInterface.LuaCSFunction(set_OnOrientationChanged));
		L.RegVar("OnWebContentProcessTerminated", new LuaInterface.LuaCSFunction(get_OnWebContentProcessTerminated), new LuaInterface.LuaCSFunction(set_OnWebContentProcessTerminated));
		L.RegVar("OnMultipleWindowOpened", new LuaInterface.LuaCSFunction(get_OnMultipleWindowOpened), new LuaInterface.LuaCSFunction(set_OnMultipleWindowOpened));
		L.RegVar("OnMultipleWindowClosed", new LuaInterface.LuaCSFunction(get_OnMultipleWindowClosed), new LuaInterface.LuaCSFunction(set_OnMultipleWindowClosed));
		// Each nested delegate type is exposed as a function of the same name, so Lua can build a
		// typed delegate explicitly, as in UniWebView.PageStartedDelegate(fn), and keep that exact
		// object for later removal from an event.
		L.RegFunction("MultipleWindowClosedDelegate", new LuaInterface.LuaCSFunction(UniWebView_MultipleWindowClosedDelegate));
		L.RegFunction("MultipleWindowOpenedDelegate", new LuaInterface.LuaCSFunction(UniWebView_MultipleWindowOpenedDelegate));
		L.RegFunction("OnWebContentProcessTerminatedDelegate", new LuaInterface.LuaCSFunction(UniWebView_OnWebContentProcessTerminatedDelegate));
		L.RegFunction("OrientationChangedDelegate", new LuaInterface.LuaCSFunction(UniWebView_OrientationChangedDelegate));
		L.RegFunction("ShouldCloseDelegate", new LuaInterface.LuaCSFunction(UniWebView_ShouldCloseDelegate));
		L.RegFunction("MessageReceivedDelegate", new LuaInterface.LuaCSFunction(UniWebView_MessageReceivedDelegate));
		L.RegFunction("PageProgressChangedDelegate", new LuaInterface.LuaCSFunction(UniWebView_PageProgressChangedDelegate));
		L.RegFunction("PageErrorReceivedDelegate", new LuaInterface.LuaCSFunction(UniWebView_PageErrorReceivedDelegate));
		L.RegFunction("PageFinishedDelegate", new LuaInterface.LuaCSFunction(UniWebView_PageFinishedDelegate));
		L.RegFunction("PageStartedDelegate", new LuaInterface.LuaCSFunction(UniWebView_PageStartedDelegate));
		// Closes the table opened by BeginClass, so every RegFunction and RegVar for UniWebView
		// has to come before this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for native code, which ahead-of-time
	/// compiled platforms need because the Lua runtime reaches it through a function pointer rather
	/// than a managed call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateFrame(System.IntPtr L)
	{
		// The try block turns any C# exception, including a failed argument check, into a Lua
		// error through toluaL_exception, so no managed exception crosses back into the native Lua
		// runtime.
		try
		{
			// Exactly one slot is allowed: the view itself. Calling view.UpdateFrame() with a dot
			// instead of a colon leaves the stack empty, so the count is 0 and the call fails
			// here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<UniWebView> rejects anything at index 1 that is not a UniWebView
			// userdata, so nil or a plain table raises a Lua error before the C# method runs.
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			obj.UpdateFrame();
			// Returning 0 tells Lua that no results were pushed, so local x = view:UpdateFrame()
			// leaves x as nil.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Load(System.IntPtr L)
	{
		try
		{
			// The count includes the view, and it alone selects the overload: view:Load(a) gives
			// 2, view:Load(a, true) gives 3 and view:Load(a, true, b) gives 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// With three slots the third must be a Lua boolean. A string there raises a type
				// error instead of being matched to another overload, because argument types play
				// no part in choosing one.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.Load(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				obj.Load(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as view:Load() with only the view (count 1), raises a Lua
				// error naming the method and calls nothing.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.Load");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadHTMLString(System.IntPtr L)
	{
		try
		{
			// Two strings after the view are the minimum: count 3 picks the two-string overload
			// and count 4 adds a boolean, while view:LoadHTMLString(s) has count 2 and reaches the
			// error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.LoadHTMLString(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// luaL_checkboolean accepts only a real Lua boolean; nil or a number in slot 4 is
				// a type error rather than false.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.LoadHTMLString(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.LoadHTMLString");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reload(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Reload takes nothing besides the view, so an extra Lua argument fails the count
			// check above instead of being ignored.
			obj.Reload();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			// Stop accepts only the view, so view:Stop(true) arrives with a count of 2 and is
			// rejected before C# is reached.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GoBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// No history check happens in this wrapper before the call; Lua code that wants one
			// can read the CanGoBack property registered above first.
			obj.GoBack();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GoForward(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// As with GoBack, nothing is checked here; the read-only CanGoForward property is the
			// Lua-side way to test before calling.
			obj.GoForward();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetOpenLinksInExternalBrowser(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// The flag must be a Lua boolean. Lua's own truthiness does not apply: 0 and nil are
			// both type errors here, not true and false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetOpenLinksInExternalBrowser(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Show(System.IntPtr L)
	{
		try
		{
			// Show has four optional parameters after the view, and each count from 1 to 5 maps to
			// the overload taking that many leading arguments. For example view:Show(true, edge,
			// 0.4) has count 4 and calls Show(true, edge, 0.4f), so a later parameter cannot be
			// given without all the ones before it.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With only the view, the C# parameter defaults apply; the bool result is still
				// pushed so Lua can branch on it.
				System.Boolean o = ((UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1)).Show();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean o = obj.Show(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The third slot goes through the CheckObject overload that takes a Type and is
				// then unboxed to the enum, so it must hold a value ToLua already recognises as a
				// UniWebViewTransitionEdge.
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				System.Boolean o = obj.Show(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				// luaL_checknumber returns a double, which is narrowed to float: 0.4 arrives as
				// the nearest float, about 0.400000006.
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean o = obj.Show(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// CheckDelegate turns the Lua function in slot 5 into a C# Action, giving the C#
				// method a callable that reaches back into Lua and that it can invoke after this
				// wrapper has returned.
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				System.Boolean o = obj.Show(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, or six and more, end here with a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.Show");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Hide(System.IntPtr L)
	{
		try
		{
			// Hide mirrors Show slot for slot: the same five counts, the same types in the same
			// positions, and the same single bool pushed back.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The C# bool is pushed as the only result, so Lua always receives true or false
				// from this call, never nil.
				System.Boolean o = ((UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1)).Hide();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean o = obj.Hide(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// As in Show, the edge argument is checked against UniWebViewTransitionEdge and
				// unboxed; an unrelated value raises an error instead of being converted.
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				System.Boolean o = obj.Hide(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean o = obj.Hide(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UniWebViewTransitionEdge arg1 = (UniWebViewTransitionEdge)LuaInterface.ToLua.CheckObject(L, 3, typeof(UniWebViewTransitionEdge));
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The completion callback in slot 5 is converted like the one in Show; only count
				// 5 reads it, so a function passed in an earlier slot fails that slot's type
				// check.
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				System.Boolean o = obj.Hide(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.Hide");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AnimateTo(System.IntPtr L)
	{
		try
		{
			// A rect and one number are the minimum, so accepted counts start at 3:
			// view:AnimateTo(r, 0.3) is count 3, a second number makes it 4 and a trailing
			// function makes it 5.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				// StackTraits<Rect>.Check reads slot 2 into a UnityEngine.Rect. Rect is a struct,
				// so the C# call receives a value, and later changes to the Lua-side rect do not
				// affect the animation already requested.
				UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Boolean o = obj.AnimateTo(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The second number is narrowed from double to float just like the first; both are
				// required once the count is 4 or more.
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean o = obj.AnimateTo(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The Action built from slot 5 is handed to C#; this wrapper never calls it
				// itself.
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				System.Boolean o = obj.AnimateTo(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Counts below 3 or above 5 are rejected, so view:AnimateTo(r) with no number
				// fails here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.AnimateTo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddJavaScript(System.IntPtr L)
	{
		try
		{
			// Count 2 passes the string alone. Count 3 also converts a function into
			// Action<UniWebViewNativeResultPayload>, the only route here for any outcome to reach
			// Lua, since both branches push nothing and return 0.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.AddJavaScript(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action<UniWebViewNativeResultPayload> arg1 = (System.Action<UniWebViewNativeResultPayload>)LuaInterface.ToLua.CheckDelegate<System.Action<UniWebViewNativeResultPayload>>(L, 3);
				obj.AddJavaScript(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.AddJavaScript");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EvaluateJavaScript(System.IntPtr L)
	{
		try
		{
			// Same dispatch as AddJavaScript: any result can reach Lua only through the optional
			// callback in slot 3, because this wrapper returns 0 without pushing a value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.EvaluateJavaScript(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The payload type of the callback is fixed by the delegate type given to
				// CheckDelegate, so the Lua function receives the C# payload object, not a plain
				// string.
				System.Action<UniWebViewNativeResultPayload> arg1 = (System.Action<UniWebViewNativeResultPayload>)LuaInterface.ToLua.CheckDelegate<System.Action<UniWebViewNativeResultPayload>>(L, 3);
				obj.EvaluateJavaScript(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.EvaluateJavaScript");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddUrlScheme(System.IntPtr L)
	{
		try
		{
			// One string after the view, exactly; a second scheme in the same call makes the count
			// 3 and fails.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The text is passed on as read from slot 2, with no trimming or case change here, so
			// any matching RemoveUrlScheme does later sees exactly what Lua passed.
			obj.AddUrlScheme(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveUrlScheme(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Takes the same single-string shape as AddUrlScheme, so a scheme is removed with one
			// call per string.
			obj.RemoveUrlScheme(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddSslExceptionDomain(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 2) allows one domain per call, so adding several domains takes
			// several calls.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AddSslExceptionDomain(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveSslExceptionDomain(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Like its Add counterpart, exactly one string is accepted, and it is passed through
			// unchanged.
			obj.RemoveSslExceptionDomain(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetHeaderField(System.IntPtr L)
	{
		try
		{
			// Three slots: the view, then two strings in the order the C# method declares them.
			// Swapping them in Lua goes undetected here because both are plain strings.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.SetHeaderField(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUserAgent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The string replaces nothing in this wrapper; what SetUserAgent does with it, and
			// when it takes effect, is up to the C# method.
			obj.SetUserAgent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUserAgent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			System.String o = obj.GetUserAgent();
			// lua_pushstring hands the C# string to Lua, and returning 1 makes it the call's only
			// result, so local s = view:GetUserAgent() receives it.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetContentInsetAdjustmentBehavior(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// The enum argument goes through the Type-taking CheckObject and is unboxed, so slot 2
			// must already hold a UniWebViewContentInsetAdjustmentBehavior value on the Lua side.
			UniWebViewContentInsetAdjustmentBehavior arg0 = (UniWebViewContentInsetAdjustmentBehavior)LuaInterface.ToLua.CheckObject(L, 2, typeof(UniWebViewContentInsetAdjustmentBehavior));
			obj.SetContentInsetAdjustmentBehavior(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowAutoPlay(System.IntPtr L)
	{
		try
		{
			// Static setter: the count covers only the flag because no view is involved, so
			// view:SetAllowAutoPlay(true) arrives with two slots and is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The flag is read from index 1, not 2, because there is no view to skip over.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			UniWebView.SetAllowAutoPlay(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowInlinePlay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// Goes through the class rather than an instance, so whichever view Lua happens to
			// hold plays no part in this call.
			UniWebView.SetAllowInlinePlay(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowUniversalAccessFromFileURLs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// Another static flag setter; the call shape is
			// UniWebView.SetAllowUniversalAccessFromFileURLs(b), with exactly one boolean.
			UniWebView.SetAllowUniversalAccessFromFileURLs(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetJavaScriptEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// Static as well; as with the other static setters, the boolean must be the first and
			// only argument.
			UniWebView.SetJavaScriptEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowJavaScriptOpenWindow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// Same one-boolean static shape; a missing argument gives a count of 0 and fails the
			// check above.
			UniWebView.SetAllowJavaScriptOpenWindow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanCache(System.IntPtr L)
	{
		try
		{
			// CleanCache is an instance call, unlike the cookie helpers that follow, so it needs
			// the view at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			obj.CleanCache();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearCookies(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 0) accepts only the empty call UniWebView.ClearCookies(); the
			// colon form would push the class table and make the count 1.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UniWebView.ClearCookies();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCookie(System.IntPtr L)
	{
		try
		{
			// Static, so counting starts at the first string: UniWebView.SetCookie(a, b) is count
			// 2 and UniWebView.SetCookie(a, b, true) is count 3. The colon form shifts every
			// argument one slot to the right and fails a type check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UniWebView.SetCookie(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UniWebView.SetCookie(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.SetCookie");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCookie(System.IntPtr L)
	{
		try
		{
			// Same two- and three-argument shapes as SetCookie, but the C# string result is pushed
			// and 1 is returned, so Lua receives it as the call's value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = UniWebView.GetCookie(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.String o = UniWebView.GetCookie(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.GetCookie");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearHttpAuthUsernamePassword(System.IntPtr L)
	{
		try
		{
			// Static and fixed at two strings; a one-string call has count 1 and fails here
			// instead of passing null for the second.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UniWebView.ClearHttpAuthUsernamePassword(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetShowSpinnerWhileLoading(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Booleans only: passing 1 or "true" for the flag raises a type error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShowSpinnerWhileLoading(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSpinnerText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// The text is handed over unchanged; nothing in this wrapper limits its length or
			// content.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetSpinnerText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetHorizontalScrollBarEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Horizontal and vertical scroll bars are set by separate wrappers with identical
			// shapes, so both need their own call.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetHorizontalScrollBarEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetVerticalScrollBarEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Exactly one boolean after the view, the same as the horizontal variant above.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVerticalScrollBarEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBouncesEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Setting a flag pushes nothing back; Lua has no getter registered here for reading it
			// afterwards.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetBouncesEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetZoomEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// A single boolean after the view; view:SetZoomEnabled() with no flag has count 1 and
			// is rejected.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetZoomEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddPermissionTrustDomain(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// One domain string per call after the view; the text reaches C# untouched.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AddPermissionTrustDomain(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemovePermissionTrustDomain(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Removal takes the same single string as AddPermissionTrustDomain, passed through
			// unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RemovePermissionTrustDomain(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBackButtonEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// An instance call with one boolean; the view at index 1 is checked before the flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetBackButtonEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUseWideViewPort(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Same view-plus-boolean shape as the neighbouring setters; only the C# method called
			// differs.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetUseWideViewPort(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetLoadWithOverviewMode(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Requires the boolean just like SetUseWideViewPort above; the two are set through
			// separate calls.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetLoadWithOverviewMode(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetShowToolbar(System.IntPtr L)
	{
		try
		{
			// Up to four booleans after the view, chosen by count: view:SetShowToolbar(true) is
			// count 2 and each extra boolean moves to the next overload, up to count 5. Every slot
			// must be a boolean, so nil cannot be used to skip a middle value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.SetShowToolbar(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetShowToolbar(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.SetShowToolbar(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.SetShowToolbar(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts outside 2 to 5, including a call with only the view, are rejected.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UniWebView.SetShowToolbar");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToolbarDoneButtonText(System.IntPtr L)
	{
		try
		{
			// Exactly one string after the view; the three toolbar-text setters share this shape
			// but each sets its own button.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetToolbarDoneButtonText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToolbarGoBackButtonText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Text for the back button, read from slot 2 and passed through unchanged.
			obj.SetToolbarGoBackButtonText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToolbarGoForwardButtonText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Text for the forward button, again one string and nothing more.
			obj.SetToolbarGoForwardButtonText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToolbarTintColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// ToColor converts the Lua-side color in slot 2 into a UnityEngine.Color. Color is a
			// struct, so the C# call receives its own copy.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.SetToolbarTintColor(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToolbarTextColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Same color conversion as SetToolbarTintColor; the two colors are set independently.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.SetToolbarTextColor(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetShowToolbarNavigationButtons(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// A single boolean; whether the buttons show at all also depends on the toolbar
			// settings passed to SetShowToolbar.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShowToolbarNavigationButtons(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUserInteractionEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// One boolean after the view, read with the same strict boolean check as the other
			// setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetUserInteractionEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetWebContentsDebuggingEnabled(System.IntPtr L)
	{
		try
		{
			// Static: no view is involved, so the boolean sits at index 1 and the call takes the
			// form UniWebView.SetWebContentsDebuggingEnabled(b).
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			UniWebView.SetWebContentsDebuggingEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetWindowUserResizeEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// An instance call with one boolean, checked in the same order as the other setters:
			// view first, then the flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetWindowUserResizeEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHTMLContent(System.IntPtr L)
	{
		try
		{
			// The content is not returned from this call. The C# method receives an Action<string>
			// built from the Lua function in slot 2, and that callback is how the text can reach
			// Lua; the wrapper itself returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			System.Action<string> arg0 = (System.Action<string>)LuaInterface.ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.GetHTMLContent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowBackForwardNavigationGestures(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// View plus one boolean, in the same order as the other setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllowBackForwardNavigationGestures(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowFileAccessFromFileURLs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Instance version, unlike the static SetAllowUniversalAccessFromFileURLs registered
			// earlier, so it needs the view at index 1.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllowFileAccessFromFileURLs(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllowHTTPAuthPopUpWindow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// One boolean after the view; no value is pushed back.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllowHTTPAuthPopUpWindow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCalloutEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Same two-slot shape; a number in slot 2 is a type error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetCalloutEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSupportMultipleWindows(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Setting this flag and handling the OnMultipleWindowOpened and OnMultipleWindowClosed
			// events are separate steps from Lua.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSupportMultipleWindows(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDefaultFontSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// The Lua number is cast from double to int, which truncates toward zero: 14.7 becomes
			// 14 and -2.5 becomes -2. No rounding happens in this wrapper.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDefaultFontSize(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDragInteractionEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// A view plus one boolean, like the neighbouring interaction setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDragInteractionEnabled(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Print(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Takes only the view, and the call returns nothing to Lua.
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			obj.Print();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScrollTo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject<UniWebView>(L, 1);
			// Both coordinates are truncated to int the same way, so view:ScrollTo(10.9, 20.2,
			// true) passes 10 and 20. All four slots are required and the last must be a boolean.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			obj.ScrollTo(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used without a type check, so any two Unity objects can be compared and
			// nil becomes null; a value that is not a UnityEngine.Object fails at the cast and
			// becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// null, so two views that have both been destroyed compare equal even if they were
			// different objects.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Frame(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception; when the
		// Lua value was nil, obj stays null and the error reads as indexing Frame on a nil value
		// rather than as a bare null reference.
		object obj = null;

		try
		{
			// Unlike the method wrappers, getters use ToObject without a type check; a non-view in
			// slot 1 fails at the cast and is reported by the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rect ret = ((UniWebView)obj).Frame;
			// The Rect is pushed with PushValue as a value; changing its fields in Lua does not
			// move the view until it is written back through set_Frame.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Frame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ReferenceRectTransform(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectTransform ret = ((UniWebView)obj).ReferenceRectTransform;
			// PushSealed skips the runtime-type lookup used for open hierarchies, which fits
			// because RectTransform is a sealed type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ReferenceRectTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Url(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			string ret = ((UniWebView)obj).Url;
			// The Url string is pushed as the single result; the property has no setter
			// registered, so this getter is the only access Lua has.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Url on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CanGoBack(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UniWebView)obj).CanGoBack;
			// Pushed as a Lua boolean; GoBack above does not read it, so Lua reads this first when
			// it needs to check.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CanGoBack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CanGoForward(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UniWebView)obj).CanGoForward;
			// Same shape as CanGoBack, for the forward direction.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CanGoForward on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BackgroundColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UniWebView)obj).BackgroundColor;
			// Color is pushed through ToLua.Push; as a struct it reaches Lua as a copy, so edits
			// in Lua apply only once assigned back through set_BackgroundColor.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackgroundColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Alpha(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UniWebView)obj).Alpha;
			// The float widens to a Lua number without loss, so 0.5 reads back exactly, while 0.1
			// set earlier reads back as about 0.100000001 because set_Alpha narrowed it.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Alpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnPageStarted(System.IntPtr L)
	{
		// No view is read and no state is touched: the getter returns a fresh EventObject typed
		// for PageStartedDelegate, which Lua combines with a function through + or - and assigns
		// back, giving set_OnPageStarted the operation to apply.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.PageStartedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnPageFinished(System.IntPtr L)
	{
		// Same pattern for OnPageFinished; the EventObject only names the delegate type, never the
		// current handlers.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.PageFinishedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnPageErrorReceived(System.IntPtr L)
	{
		// Returns a new EventObject on each read, so reading the event never exposes or changes
		// the attached handlers.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.PageErrorReceivedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnPageProgressChanged(System.IntPtr L)
	{
		// Typed for PageProgressChangedDelegate, so a function combined with it becomes a delegate
		// of that type.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.PageProgressChangedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnMessageReceived(System.IntPtr L)
	{
		// As with the other event getters, the result only makes sense on the right-hand side of
		// an assignment back to OnMessageReceived.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.MessageReceivedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnShouldClose(System.IntPtr L)
	{
		// Typed for ShouldCloseDelegate; the setter below casts to the same type.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.ShouldCloseDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnOrientationChanged(System.IntPtr L)
	{
		// Same EventObject pattern, typed for OrientationChangedDelegate.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.OrientationChangedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnWebContentProcessTerminated(System.IntPtr L)
	{
		// The delegate type here is OnWebContentProcessTerminatedDelegate, which is also the name
		// registered for its Lua constructor.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.OnWebContentProcessTerminatedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnMultipleWindowOpened(System.IntPtr L)
	{
		// Typed for MultipleWindowOpenedDelegate; attaching a handler here is separate from
		// enabling multiple windows through SetSupportMultipleWindows.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.MultipleWindowOpenedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnMultipleWindowClosed(System.IntPtr L)
	{
		// Last event getter, typed for MultipleWindowClosedDelegate.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(UniWebView.MultipleWindowClosedDelegate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Frame(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UniWebView self = (UniWebView)obj;
			// The rect is read only after self has been fetched and cast, so a bad self is
			// reported before a bad rect.
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			// Assigning the property hands C# a new Rect; field edits on a value read earlier
			// through get_Frame take effect only through this assignment.
			self.Frame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Frame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ReferenceRectTransform(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UniWebView self = (UniWebView)obj;
			// Slot 2 goes through CheckObject with RectTransform, so a value of any other type is
			// rejected before the property is set.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			self.ReferenceRectTransform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ReferenceRectTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BackgroundColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UniWebView self = (UniWebView)obj;
			// ToColor converts slot 2 into a Color struct, which the property then receives as a
			// value.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			self.BackgroundColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackgroundColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Alpha(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UniWebView self = (UniWebView)obj;
			// The double from Lua is narrowed to float, and this wrapper does not clamp it, so 1.5
			// reaches the property as 1.5f.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.Alpha = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Alpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnPageStarted(System.IntPtr L)
	{
		try
		{
			// The Type-taking CheckObject validates self before the right-hand side is examined.
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Only userdata can be an EventObject. A bare function or nil assigned as
			// view.OnPageStarted = fn is not userdata and takes the error branch, which keeps Lua
			// from replacing the whole event.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The cast has no further check: userdata that is not an EventObject fails here
				// and the catch reports it.
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnPageStarted' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			// Add attaches op.func with += and Sub detaches it with -=; an operation that is
			// neither leaves the event untouched and still returns 0.
			if (op.op == LuaInterface.EventOp.Add)
			{
				// op.func is cast to the exact delegate type, so a delegate built for another
				// event's type throws InvalidCastException, which becomes a Lua error.
				UniWebView.PageStartedDelegate ev = (UniWebView.PageStartedDelegate)op.func;
				obj.OnPageStarted += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.PageStartedDelegate ev = (UniWebView.PageStartedDelegate)op.func;
				// -= removes only a delegate that compares equal to one in the invocation list;
				// subtracting one that was never added leaves the event as it was.
				obj.OnPageStarted -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnPageFinished(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Same guard as OnPageStarted: only the result of obj.OnPageFinished + f or - f is
			// accepted as the right-hand side.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnPageFinished' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				// The cast to PageFinishedDelegate must match the EventObject's delegate type, or
				// the catch turns the failure into a Lua error.
				UniWebView.PageFinishedDelegate ev = (UniWebView.PageFinishedDelegate)op.func;
				obj.OnPageFinished += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.PageFinishedDelegate ev = (UniWebView.PageFinishedDelegate)op.func;
				obj.OnPageFinished -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnPageErrorReceived(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Plain functions are refused here as well, so error handlers are always added or
			// removed, never assigned over the others.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnPageErrorReceived' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.PageErrorReceivedDelegate ev = (UniWebView.PageErrorReceivedDelegate)op.func;
				obj.OnPageErrorReceived += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.PageErrorReceivedDelegate ev = (UniWebView.PageErrorReceivedDelegate)op.func;
				obj.OnPageErrorReceived -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnPageProgressChanged(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Same add-or-remove dispatch; several Lua handlers can be attached to
			// OnPageProgressChanged, one per += assignment.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnPageProgressChanged' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.PageProgressChangedDelegate ev = (UniWebView.PageProgressChangedDelegate)op.func;
				obj.OnPageProgressChanged += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.PageProgressChangedDelegate ev = (UniWebView.PageProgressChangedDelegate)op.func;
				obj.OnPageProgressChanged -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnMessageReceived(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Rejects non-userdata exactly like the other event setters.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnMessageReceived' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.MessageReceivedDelegate ev = (UniWebView.MessageReceivedDelegate)op.func;
				obj.OnMessageReceived += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				// To detach a handler, Lua subtracts the same delegate object it added, which the
				// typed constructor MessageReceivedDelegate makes easy to keep.
				UniWebView.MessageReceivedDelegate ev = (UniWebView.MessageReceivedDelegate)op.func;
				obj.OnMessageReceived -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnShouldClose(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// The same userdata guard applies to OnShouldClose.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnShouldClose' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				// The delegate type is ShouldCloseDelegate; one from another event would fail this
				// cast.
				UniWebView.ShouldCloseDelegate ev = (UniWebView.ShouldCloseDelegate)op.func;
				obj.OnShouldClose += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.ShouldCloseDelegate ev = (UniWebView.ShouldCloseDelegate)op.func;
				obj.OnShouldClose -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnOrientationChanged(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Same guard; assigning nil to clear all handlers is refused rather than emptying the
			// event.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnOrientationChanged' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.OrientationChangedDelegate ev = (UniWebView.OrientationChangedDelegate)op.func;
				obj.OnOrientationChanged += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.OrientationChangedDelegate ev = (UniWebView.OrientationChangedDelegate)op.func;
				obj.OnOrientationChanged -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnWebContentProcessTerminated(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Same guard for OnWebContentProcessTerminated; only += and -= style assignments get
			// past it.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnWebContentProcessTerminated' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.OnWebContentProcessTerminatedDelegate ev = (UniWebView.OnWebContentProcessTerminatedDelegate)op.func;
				obj.OnWebContentProcessTerminated += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.OnWebContentProcessTerminatedDelegate ev = (UniWebView.OnWebContentProcessTerminatedDelegate)op.func;
				obj.OnWebContentProcessTerminated -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnMultipleWindowOpened(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Same guard for OnMultipleWindowOpened.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnMultipleWindowOpened' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.MultipleWindowOpenedDelegate ev = (UniWebView.MultipleWindowOpenedDelegate)op.func;
				obj.OnMultipleWindowOpened += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.MultipleWindowOpenedDelegate ev = (UniWebView.MultipleWindowOpenedDelegate)op.func;
				obj.OnMultipleWindowOpened -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnMultipleWindowClosed(System.IntPtr L)
	{
		try
		{
			UniWebView obj = (UniWebView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UniWebView));
			LuaInterface.EventObject op = null;

			// Last event setter; its structure matches all the others, so a change to one pattern
			// applies to each of them.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'UniWebView.OnMultipleWindowClosed' can only appear on the left hand side of += or -= when used outside of the type 'UniWebView'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				UniWebView.MultipleWindowClosedDelegate ev = (UniWebView.MultipleWindowClosedDelegate)op.func;
				obj.OnMultipleWindowClosed += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				UniWebView.MultipleWindowClosedDelegate ev = (UniWebView.MultipleWindowClosedDelegate)op.func;
				obj.OnMultipleWindowClosed -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_MultipleWindowClosedDelegate(System.IntPtr L)
	{
		try
		{
			// The count is read before the function check. With one argument, the delegate calls
			// func directly; any count above one treats slot 2 as a table to bind as self, and
			// slots past 2 are ignored.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// CheckLuaFunction raises a Lua error if slot 1 is not a function, so
			// UniWebView.MultipleWindowClosedDelegate(nil) fails here.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MultipleWindowClosedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The self form lets a Lua method be used as the delegate, with the table passed
				// as its first argument when C# invokes it.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MultipleWindowClosedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			// Exactly one value, the delegate, is returned in both branches.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_MultipleWindowOpenedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Same construction for MultipleWindowOpenedDelegate; the returned delegate can be
				// added to OnMultipleWindowOpened and later subtracted as the same object.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MultipleWindowOpenedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MultipleWindowOpenedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_OnWebContentProcessTerminatedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.OnWebContentProcessTerminatedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				// When a second argument is present it must be a table; a number or string there
				// fails CheckLuaTable.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.OnWebContentProcessTerminatedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_OrientationChangedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Builds an OrientationChangedDelegate from a bare function, without a bound self.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.OrientationChangedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.OrientationChangedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_ShouldCloseDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.ShouldCloseDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The bound table is passed to the Lua function ahead of the C# arguments each
				// time the delegate fires.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.ShouldCloseDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_MessageReceivedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Same factory shape, for MessageReceivedDelegate.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MessageReceivedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.MessageReceivedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_PageProgressChangedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageProgressChangedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// PageProgressChangedDelegate bound to a table, for handlers written as Lua
				// methods.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageProgressChangedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_PageErrorReceivedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Builds a PageErrorReceivedDelegate; the delegate type matches what
				// set_OnPageErrorReceived casts to.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageErrorReceivedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageErrorReceivedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_PageFinishedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageFinishedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Table-bound form for PageFinishedDelegate.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageFinishedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UniWebView_PageStartedDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Last factory, for PageStartedDelegate; the result is pushed and returned as the
				// single value, like every factory above.
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageStartedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<UniWebView.PageStartedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
