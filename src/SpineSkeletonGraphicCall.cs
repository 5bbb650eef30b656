using DG.Tweening;
using LuaInterface;
using Spine;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// Plays one animation on every SkeletonGraphic under this object together and reports the start and
/// the end of the main one (usespine) to Lua as (this component, animation name, arg0). The end can be
/// delayed, and the object faded or scaled away before it is reported.
/// </summary>
public class SpineSkeletonGraphicCall : MonoBehaviour
{
    public SkeletonGraphic usespine;
    public string arg0 = "";//回调给Lua的参数
    private SkeletonGraphic[] spines;
    private LuaFunction startFun;
    private LuaFunction endFun;
    private float delayCallBackTime = 0f;
    private bool isFade = false;
    private bool isScale = false;
    private float fadeOrScaleTime = 0.5f;
    private CanvasGroup canvasGroup;
    private Vector3 localScale = Vector3.one;
    private Tween exitTween;
    private UnityEngine.Coroutine _coroutine;

    void Awake()
    {
        spines = GetComponentsInChildren<SkeletonGraphic>(true);
        if (usespine == null && spines.Length > 0)
        {
            usespine = spines[0];
        }
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start += OnStartEvent;
            usespine.AnimationState.Complete += OnCompleteEvent;
        }
        localScale = transform.localScale;
    }

    public void InitFadeOrScale(bool isFade, bool isScale, float fadeOrScaleTime)
    {
        this.isFade = isFade;
        this.isScale = isScale;
        this.fadeOrScaleTime = fadeOrScaleTime;
        if (isFade && canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
            canvasGroup.interactable = false;
            canvasGroup.blocksRaycasts = false;
        }
    }

    /// <summary>
    /// Plays the animation from its start on every skeleton, after putting back the alpha and the scale
    /// that an earlier exit took away.
    /// </summary>
    public void RestartPlayAllAnimation(string aniName, bool isLoop = false)
    {
        StopExit();
        if (canvasGroup != null)
        {
            canvasGroup.alpha = 1;
        }
        transform.localScale = localScale;
        foreach (SkeletonGraphic spine in spines)
        {
            if (spine != null && spine.AnimationState != null)
            {
                spine.AnimationState.SetAnimation(0, aniName, isLoop);
            }
        }
    }

    public void StartCallBack(LuaFunction startFun, string arg0)
    {
        this.startFun = startFun;
        this.arg0 = arg0;
    }

    public void EndCallBack(LuaFunction endFun, string arg0, float delayCallBack = 0f)
    {
        this.endFun = endFun;
        this.arg0 = arg0;
        delayCallBackTime = delayCallBack;
    }

    void OnStartEvent(TrackEntry trackEntry)
    {
        if (startFun != null)
        {
            startFun.Call(this, trackEntry.Animation.Name, arg0);
        }
    }

    void OnCompleteEvent(TrackEntry trackEntry)
    {
        if (endFun == null)
        {
            return;
        }
        StopExit();
        if (delayCallBackTime > 0)
        {
            _coroutine = StartCoroutine(DelayExit(trackEntry.Animation.Name));
        }
        else
        {
            Exit(trackEntry.Animation.Name);
        }
    }

    System.Collections.IEnumerator DelayExit(string animationName)
    {
        yield return new WaitForSeconds(delayCallBackTime);
        Exit(animationName);
    }

    /// <summary>Fades or scales the object away if asked, then tells Lua that the animation ended.</summary>
    void Exit(string animationName)
    {
        TweenCallback tell = () =>
        {
            if (endFun != null)
            {
                endFun.Call(this, animationName, arg0);
            }
        };
        if (isFade && canvasGroup != null)
        {
            exitTween = canvasGroup.DOFade(0f, fadeOrScaleTime).SetEase(Ease.Linear).OnComplete(tell);
        }
        else if (isScale)
        {
            exitTween = transform.DOScale(Vector3.zero, fadeOrScaleTime).SetEase(Ease.Linear).OnComplete(tell);
        }
        else
        {
            tell();
        }
    }

    void StopExit()
    {
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
            _coroutine = null;
        }
        exitTween.Kill();
        exitTween = null;
    }

    void OnDestroy()
    {
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start -= OnStartEvent;
            usespine.AnimationState.Complete -= OnCompleteEvent;
        }
        StopExit();
    }
}
