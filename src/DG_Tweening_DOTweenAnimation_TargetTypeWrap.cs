/*
 * Exposes the DOTween target-kind enum to Lua as a table of named, read-only values plus an
 * IntToEnum converter. Register fills the table between BeginEnum and EndEnum on the given
 * LuaState, then stores CheckType and Push in the generic TypeTraits and StackTraits slots for the
 * enum, so generic code that checks or pushes this enum type uses them.
 */
using LuaInterface;

public class DG_Tweening_DOTweenAnimation_TargetTypeWrap
{
	/// <summary>
	/// Must run before Lua uses these names or generic code checks or pushes this enum type,
	/// because the trait delegates are assigned only here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.DOTweenAnimation.TargetType));
		// Each name gets a getter and a null setter, so Lua can read the value but has no setter
		// to assign it.
		L.RegVar("Unset", get_Unset, null);
		L.RegVar("Camera", get_Camera, null);
		L.RegVar("CanvasGroup", get_CanvasGroup, null);
		L.RegVar("Image", get_Image, null);
		L.RegVar("Light", get_Light, null);
		L.RegVar("RectTransform", get_RectTransform, null);
		L.RegVar("Renderer", get_Renderer, null);
		L.RegVar("SpriteRenderer", get_SpriteRenderer, null);
		L.RegVar("Rigidbody", get_Rigidbody, null);
		L.RegVar("Rigidbody2D", get_Rigidbody2D, null);
		L.RegVar("Text", get_Text, null);
		L.RegVar("Transform", get_Transform, null);
		L.RegVar("tk2dBaseSprite", get_tk2dBaseSprite, null);
		L.RegVar("tk2dTextMesh", get_tk2dTextMesh, null);
		L.RegVar("TextMeshPro", get_TextMeshPro, null);
		L.RegVar("TextMeshProUGUI", get_TextMeshProUGUI, null);
		// Converts a Lua number back into a value of this enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigned after EndEnum, once the table is complete.
		TypeTraits<DG.Tweening.DOTweenAnimation.TargetType>.Check = CheckType;
		StackTraits<DG.Tweening.DOTweenAnimation.TargetType>.Push = Push;
	}

	static void Push(System.IntPtr L, DG.Tweening.DOTweenAnimation.TargetType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// True when the Lua value at position pos counts as this enum type, as decided by
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.DOTweenAnimation.TargetType), L, pos);
	}

	/// <summary>
	/// Getters are marked for native invocation under ahead-of-time compilation and return 1
	/// because they leave exactly one value on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unset(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Unset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Camera(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Camera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanvasGroup(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.CanvasGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Image(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Image);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Light(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Light);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RectTransform(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.RectTransform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Renderer(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Renderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpriteRenderer(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.SpriteRenderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rigidbody(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Rigidbody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rigidbody2D(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Rigidbody2D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Text(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Transform(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.Transform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tk2dBaseSprite(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.tk2dBaseSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tk2dTextMesh(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.tk2dTextMesh);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextMeshPro(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.TextMeshPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextMeshProUGUI(System.IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.DOTweenAnimation.TargetType.TextMeshProUGUI);
		return 1;
	}

	/// <summary>
	/// Argument 1 is read as a number and truncated to int (3.7 becomes 3); the enum cast performs
	/// no range check, so an unnamed integer still yields a value of the type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		DG.Tweening.DOTweenAnimation.TargetType o = (DG.Tweening.DOTweenAnimation.TargetType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
