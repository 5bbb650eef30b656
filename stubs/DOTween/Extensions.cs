// Stand-in for DOTween's extension methods that the game calls: the shortcut tweens (Transform.DOScale,
// and CanvasGroup.DOFade from DOTween's UI module), the settings chained on a tween (OnComplete, SetEase,
// SetAutoKill) and Kill.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            Tweener.To(target, () => target.localScale, v => target.localScale = v, endValue, duration);
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
            Tweener.To(target, () => target.alpha, v => target.alpha = v, endValue, duration);
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null && t.active) t.onComplete = action;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null && t.active) t.ease = ease;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            if (t != null && t.active && !t.started) t.autoKill = autoKillOnCompletion;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween for good; with complete it first jumps to the end and calls OnComplete. A null or dead tween is ignored.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active) return;
            if (complete) t.Complete();
            t.active = false;
        }
    }
}
