/*
 * Drives a Spine SkeletonGraphic for Lua: it plays named animations and reports each animation's
 * start and completion to Lua callbacks. Awake hooks the Spine Start and Complete events and
 * records the skeleton's animation names. When an animation completes and an end callback is set,
 * it can first wait delayCallBackTime. It can then fade its CanvasGroup or shrink itself to zero
 * over fadeOrScaleTime. Only after that does it call the end callback with this component, the
 * animation name and arg0. PlayAnimation restores full alpha and the scale captured in Awake, so a
 * faded or shrunk object shows again.
 */
using Core;
using DG.Tweening;
using LuaInterface;
using Spine;
using Spine.Unity;
using UnityEngine;
using System.Collections.Generic;

public class LuaSpineSkeletonGraphic : MonoBehaviour
{
    private SkeletonGraphic[] spines;
    private LuaFunction startFun;
    private LuaFunction endFun;
    public SkeletonGraphic usespine;
    /// <summary>
    /// Seconds to wait after completion before the fade, scale or end callback runs; exactly zero
    /// skips the coroutine.
    /// </summary>
    private float delayCallBackTime = 0f;
    private UnityEngine.Coroutine _coroutine;
    public string arg0 = "";//回调给Lua的参数

    private bool isFade=false;//是否进行透明消失
    private bool isScale = false;//是否进行缩放消失
    private float fadeOrScaleTime = 0.5f;//消失time
    private CanvasGroup canvasGroup;//进行透明运行的物体
    private Tween scaleTween;
    private Tween fadeTween;

    private List<string> animationNameList = new List<string>();
    /// <summary>
    /// Scale captured in Awake and restored by PlayAnimation after a scale-out; stays Vector3.one
    /// when no skeleton is found.
    /// </summary>
    private Vector3 localScale = Vector3.one;

    /// <summary>
    /// When set, OnEnable replays the first animation each time the object is enabled.
    /// </summary>
    public bool isAcitiveRestart;
    // Use this for initialization
    void Awake()
    {
        usespine = GetComponent<SkeletonGraphic>();
        // The event hooks and the names list are filled only when a skeleton with an animation
        // state exists; otherwise the list stays empty.
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start += StartCallBackToLua;
            usespine.AnimationState.Complete += OnCompleteEvent;
            foreach (var animation in usespine.Skeleton.Data.Animations)
            {
                animationNameList.Add(animation.Name);
            }
            localScale = transform.localScale;
        }

    }

    public string[] GetAnimationNameList()
    {
        return animationNameList.ToArray();
    }

    /// <summary>
    /// When both flags are set, the fade wins in ScaleOrFadeAnimation. The CanvasGroup is added
    /// once and reused; it is made non-interactive and non-blocking so it only controls alpha.
    /// </summary>
    public void InitFadeOrScale(bool isFade, bool isScale, float fadeOrScaleTime)
    {
        this.isFade = isFade;
        if (isFade)
        {
            if (canvasGroup == null)
            {
                canvasGroup = gameObject.AddComponent<CanvasGroup>();
            }
            canvasGroup.alpha = 1;
            canvasGroup.interactable = false;
            canvasGroup.blocksRaycasts = false;
        }
        if (isScale)
        {
            transform.localScale = Vector3.one;
        }
        this.isScale = isScale;
        this.fadeOrScaleTime = fadeOrScaleTime;
    }


    public void PlayAnimation(string animationName = "", bool isloop = false)
    {
        if (canvasGroup)
        {
            canvasGroup.alpha = 1;
        }
        transform.localScale = localScale;
        // An empty name picks the first animation in skeleton data order; with an empty names list
        // the indexer throws.
        if (string.IsNullOrEmpty(animationName))
        {
            animationName = animationNameList[0];
        }
        if (usespine != null && usespine.AnimationState != null)
        {
            // Track 0 is replaced, so the new animation interrupts whatever was playing there.
            usespine.AnimationState.SetAnimation(0, animationName, isloop);
        }
    }

    /// <summary>
    /// 开始时传回LUA开始函数
    /// </summary>
    /// <param name="startFun"></param>
    /// <param name="arg0"></param>
    public void StartCallBack(LuaFunction startFun, string arg0 = "")
    {
        // arg0 is shared with EndCallBack, so whichever setter ran last decides the value both
        // callbacks receive.
        this.startFun = startFun;
        this.arg0 = arg0;
    }

    /// <summary>
    /// 结束播放时，传回LUA结束函数
    /// </summary>
    /// <param name="endFun"></param>
    /// <param name="arg0"></param>
    public void EndCallBack(LuaFunction endFun, string arg0 = "", float delayCallBack = 0f)
    {
        this.endFun = endFun;
        this.arg0 = arg0;
        delayCallBackTime = delayCallBack;
    }

    /// <summary>
    /// Spine raises Complete at the end of each loop of a looping animation, so this end path can
    /// run more than once.
    /// </summary>
    void OnCompleteEvent(TrackEntry trackEntry)
    {
        if (endFun != null)
        {
            if (delayCallBackTime == 0)
            {
                ScaleOrFadeAnimation(trackEntry.Animation.Name);
            }
            else
            {
                // Any pending delayed end is cancelled, so only the latest completion's delay is
                // still running.
                if (_coroutine != null)
                {
                    StopCoroutine(_coroutine);
                }
                _coroutine = StartCoroutine(DelayEndCallBack(trackEntry.Animation.Name));
            }

        }
    }


    System.Collections.IEnumerator DelayEndCallBack(string animationName)
    {
        yield return new WaitForSeconds(delayCallBackTime);
        ScaleOrFadeAnimation(animationName);
    }

    /// <summary>
    /// Only one of fade or scale runs. The Lua end callback fires when that tween completes, or at
    /// once if neither flag is set or the CanvasGroup is missing.
    /// </summary>
    private void ScaleOrFadeAnimation(string animationName)
    {
        if (isFade)
        {
            if (canvasGroup)
            {
                // Example: with fadeOrScaleTime 0.5, alpha falls linearly from its current value
                // to 0 over half a second, and then the callback fires.
                fadeTween = canvasGroup.DOFade(0f,fadeOrScaleTime).OnComplete(() =>
                {
                    EndCallBackToLua(animationName);
                }).SetEase(Ease.Linear).SetAutoKill(true);
            }
            else
            {
                EndCallBackToLua(animationName);
            }
        }
        else if(isScale)
        {
            scaleTween = transform.DOScale(Vector3.zero, fadeOrScaleTime).OnComplete(() =>
            {
                EndCallBackToLua(animationName);
            }).SetEase(Ease.Linear).SetAutoKill(true);
        }
        else
        {
            EndCallBackToLua(animationName);
        }
    }

    /// <summary>
    /// 结束后调Lua回调
    /// </summary>
    /// <param name="animationName"></param>
    private void EndCallBackToLua(string animationName)
    {
        if (endFun != null)
        {
            // Passes this component, the animation name and the shared arg0.
            endFun.Call(this, animationName, arg0);
        }
    }

    /// <summary>
    /// 开始后调Lua回调
    /// </summary>
    /// <param name="trackEntry"></param>
    void StartCallBackToLua(TrackEntry trackEntry)
    {
        if (startFun != null)
            startFun.Call(this, trackEntry.Animation.Name, arg0);
    }

    /// <summary>
    /// Re-enabling cancels any pending delayed end and any running fade or scale tween before the
    /// optional restart.
    /// </summary>
    void OnEnable()
    {
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }
        fadeTween.Kill();
        scaleTween.Kill();
        if (isAcitiveRestart)
        {
            PlayAnimation("");
        }
    }
    /// <summary>
    /// Unhooks the Spine events added in Awake and cancels any pending delayed end and tweens.
    /// </summary>
    void OnDestroy()
    {
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start -= StartCallBackToLua;
            usespine.AnimationState.Complete -= OnCompleteEvent;
        }
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }
        fadeTween.Kill();
        scaleTween.Kill();
    }
}
