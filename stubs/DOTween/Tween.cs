// Stand-in for DOTween's tweens (DG.Tweening.Tween, Tweener, Ease) and its update loop: a tween moves a
// value from where it stands when it starts (its first update) to its end value over its duration,
// eased, once per frame on the engine's Update with Time.deltaTime; at the end it calls OnComplete and,
// when auto-kill is on (the default), is killed. A tween whose target has been destroyed is killed
// quietly. Updates run on a hidden "[DOTween]" object that survives scene loads, as in DOTween.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Unset = 0, Linear = 1, InQuad = 5, OutQuad = 6, InOutQuad = 7 }

    public abstract class Tween
    {
        internal object target;
        internal float duration, elapsed;
        internal Ease ease = Ease.Unset;
        internal bool autoKill = true, active = true, started;
        internal TweenCallback onComplete;

        /// <summary>Moves the tween on by dt seconds; returns false once it is finished or killed.</summary>
        internal bool Step(float dt)
        {
            if (!active) return false;
            if (target is UnityEngine.Object o && o == null) { active = false; return false; }
            if (!started) { started = true; Startup(); }
            elapsed = Math.Min(duration, elapsed + dt);
            Apply(duration <= 0f ? 1f : Eased(elapsed / duration));
            if (elapsed < duration) return true;
            onComplete?.Invoke();
            if (autoKill) active = false;
            return active;
        }

        internal void Complete()
        {
            if (!started) { started = true; Startup(); }
            elapsed = duration;
            Apply(1f);
            onComplete?.Invoke();
        }

        float Eased(float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                default: return t * (2f - t);   // OutQuad, DOTween's default ease
            }
        }

        internal abstract void Startup();
        internal abstract void Apply(float eased);
    }

    public class Tweener : Tween
    {
        readonly Action m_startup;
        readonly Action<float> m_apply;

        internal Tweener(object target, float duration, Action startup, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            m_startup = startup;
            m_apply = apply;
            TweenManager.Add(this);
        }

        internal override void Startup() => m_startup();
        internal override void Apply(float eased) => m_apply(eased);

        /// <summary>A tween of a float from the getter's value at start-up to endValue.</summary>
        internal static Tweener To(object target, Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            float from = 0f;
            return new Tweener(target, duration, () => from = getter(), t => setter(from + (endValue - from) * t));
        }

        /// <summary>A tween of a Vector3 from the getter's value at start-up to endValue.</summary>
        internal static Tweener To(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            Vector3 from = Vector3.zero;
            return new Tweener(target, duration, () => from = getter(), t => setter(Vector3.LerpUnclamped(from, endValue, t)));
        }
    }

    /// <summary>The hidden component that runs every live tween once a frame.</summary>
    internal sealed class TweenManager : MonoBehaviour
    {
        static TweenManager s_instance;
        readonly List<Tween> m_tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            if (s_instance == null)
            {
                var go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<TweenManager>();
            }
            s_instance.m_tweens.Add(t);
        }

        void Update()
        {
            foreach (Tween t in m_tweens.ToArray())
                if (!t.Step(Time.deltaTime)) m_tweens.Remove(t);
        }
    }
}
