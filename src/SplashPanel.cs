/*
 * Fades a splash panel in and out by changing a CanvasGroup's alpha by a fixed step on each frame
 * in Update. Show fades either the whole panel or only its child named frame from 0 to 1. Hide
 * fades the whole panel to 0 after an optional delay and then destroys the object. SetMaxShowTime
 * starts a countdown that triggers a 0.2-second Hide when it runs out.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Game;

public class SplashPanel : MonoBehaviour
{
    private CanvasGroup mMainCanvasGroup;
    private CanvasGroup mFrameCanvasGroup;
    private CanvasGroup mTweenTarget;
    private float mTargetAlpha;
    private float mDelay;
    private bool mIsTweening;
    private float mTweenStep;
    private float mMaxShowTime = 0f;
    private bool mIsHide = false;
    // Use this for initialization
    void Awake()
    {
        mMainCanvasGroup = GetComponent<CanvasGroup>();
        mFrameCanvasGroup = transform.Find("frame").GetComponent<CanvasGroup>();
        // The frame starts hidden until a Show.
        mFrameCanvasGroup.alpha = 0;
    }

    void Update ()
    {
        if (mIsTweening)
        {
            if (mDelay > 0f)
            {
                mDelay -= Time.deltaTime;
                return;
            }
            mTweenTarget.alpha += mTweenStep;
            // The tween ends once the remaining gap is no larger than one step; alpha then snaps
            // to the target.
            if (Mathf.Abs(mTargetAlpha - mTweenTarget.alpha) <= Mathf.Abs(mTweenStep))
            {
                mTweenTarget.alpha = mTargetAlpha;
                mIsTweening = false;
                // Only a Hide destroys the panel; a finished Show just stops.
                if (mIsHide)Destroy(gameObject);
            }
        }
        if (mMaxShowTime > 0)
        {
            mMaxShowTime -= Time.deltaTime;
            if (mMaxShowTime <= 0)
            {
                Hide(0.2f, 0);
            }
        }
    }

    public void Show(float duration, bool isTweenRoot)
    {
        if (isTweenRoot)
        {
            mTweenTarget = mMainCanvasGroup;
            // The frame fades in with the whole panel.
            mFrameCanvasGroup.alpha = 1f;
        }
        else
        {
            mTweenTarget = mFrameCanvasGroup;
        }
        mTweenTarget.alpha = 0f;
        mTargetAlpha = 1f;
        mDelay = 0f;
        mIsTweening = true;
        // The step comes from the target frame rate rather than measured time. Example: duration
        // 0.5 at 30 fps gives a step of 1/15, reaching 1 in 15 frames.
        mTweenStep = 1/ (GetFrameRate() * duration);
        
    }

    /// <summary>
    /// 淡出
    /// </summary>
    /// <param name="duration"></param>
    public void Hide(float duration,float delay = 0)
    {
        // Only the first Hide takes effect; later calls, including the timed one from Update,
        // return here.
        if(mIsHide == true)
        {
            return;
        }
        mIsHide = true;
        mTargetAlpha = 0f;
        mDelay = delay;
        mIsTweening = true;
        mTweenStep = -1 / (GetFrameRate() * duration);
        mTweenTarget = mMainCanvasGroup;
    }

    /// <summary>
    /// 设置最大显示时间，过了这个时间之后，UI界面会淡出
    /// </summary>
    /// <param name="time"></param>
    public void SetMaxShowTime(float time)
    {
        mMaxShowTime = time;
    }

    private int GetFrameRate()
    {
        // A targetFrameRate of -1 means the platform default, and 30 fps is assumed for the step
        // then.
        if (Application.targetFrameRate == -1) return 30;
        return Application.targetFrameRate;
    }


}
