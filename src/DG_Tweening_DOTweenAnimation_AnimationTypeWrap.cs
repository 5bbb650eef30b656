/*
 * Exposes the DOTween animation-kind enum to Lua as a table of named, read-only values plus an
 * IntToEnum converter. Register builds that table inside a BeginEnum/EndEnum pair on the given
 * LuaState, binding each name to a getter callback. After the table is closed, it installs this
 * class's CheckType and Push into the generic TypeTraits and StackTraits slots for the enum. Other
 * binding code that checks or pushes a value of this enum type then goes through these delegates.
 */
using LuaInterface;

public class DG_Tweening_DOTweenAnimation_AnimationTypeWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code reads these names or generic code checks or pushes
	/// this enum type, since the trait delegates are only set here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the enum table; every RegVar and RegFunction call up to EndEnum adds a member to
		// it.
		L.BeginEnum(typeof(DG.Tweening.DOTweenAnimation.AnimationType));
		// The null setter leaves the name readable but gives Lua no setter for it; each getter
		// pushes the matching enum value when the name is read.
		L.RegVar("None", get_None, null);
		L.RegVar("Move", get_Move, null);
		L.RegVar("LocalMove", get_LocalMove, null);
		L.RegVar("Rotate", get_Rotate, null);
		L.RegVar("LocalRotate", get_LocalRotate, null);
		L.RegVar("Scale", get_Scale, null);
		L.RegVar("Color", get_Color, null);
		L.RegVar("Fade", get_Fade, null);
		L.RegVar("Text", get_Text, null);
		L.RegVar("PunchPosition", get_PunchPosition, null);
		L.RegVar("PunchRotation", get_PunchRotation, null);
		L.RegVar("PunchScale", get_PunchScale, null);
		L.RegVar("ShakePosition", get_ShakePosition, null);
		L.RegVar("ShakeRotation", get_ShakeRotation, null);
		L.RegVar("ShakeScale", get_ShakeScale, null);
		L.RegVar("CameraAspect", get_CameraAspect, null);
		L.RegVar("CameraBackgroundColor", get_CameraBackgroundColor, null);
		L.RegVar("CameraFieldOfView", get_CameraFieldOfView, null);
		L.RegVar("CameraOrthoSize", get_CameraOrthoSize, null);
		L.RegVar("CameraPixelRect", get_CameraPixelRect, null);
		L.RegVar("CameraRect", get_CameraRect, null);
		L.RegVar("UIWidthHeight", get_UIWidthHeight, null);
		// Lets Lua turn a raw number, such as one stored or received as an integer, back into a
		// value of this enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum; the trait assignments follow so they are in place
		// once registration returns.
		L.EndEnum();
		// Generic argument checks for this enum type call CheckType through this slot.
		TypeTraits<DG.Tweening.DOTweenAnimation.AnimationType>.Check = CheckType;
		StackTraits<DG.Tweening.DOTweenAnimation.AnimationType>.Push = Push;
	}

	/// <summary>
	/// Installed as the StackTraits push for this enum; it hands the value to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, DG.Tweening.DOTweenAnimation.AnimationType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack position pos counts as this enum type, as decided by
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.DOTweenAnimation.AnimationType), L, pos);
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code under ahead-of-time
	/// compilation; every getter pushes one value and returns 1, the count of results left on the
	/// Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Move(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Move);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalMove(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.LocalMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rotate(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Rotate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalRotate(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.LocalRotate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Scale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fade(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Fade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Text(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.Text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PunchPosition(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.PunchPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PunchRotation(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.PunchRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PunchScale(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.PunchScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShakePosition(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.ShakePosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShakeRotation(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.ShakeRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShakeScale(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.ShakeScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraAspect(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraAspect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraBackgroundColor(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraBackgroundColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraFieldOfView(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraFieldOfView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraOrthoSize(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraOrthoSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraPixelRect(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraPixelRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraRect(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.CameraRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIWidthHeight(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.AnimationType.UIWidthHeight);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a Lua number and casts it to int, which truncates toward zero (2.9
	/// becomes 2, -1.5 becomes -1). A C# enum cast does not check range, so an integer with no
	/// named member still becomes a value of the enum type and is pushed as such.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		DG.Tweening.DOTweenAnimation.AnimationType o = (DG.Tweening.DOTweenAnimation.AnimationType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
