// Stand-in for UnityEngine.AnimationCurve: keys evaluated with cubic Hermite interpolation between them,
// clamped to the first and last key outside their range; no keys evaluate to 0.
using System;
using System.Linq;

namespace UnityEngine
{
    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_keys;

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        public AnimationCurve() : this(new Keyframe[0]) { }

        public Keyframe[] keys
        {
            get { return (Keyframe[])m_keys.Clone(); }
            set { m_keys = (value ?? new Keyframe[0]).OrderBy(k => k.time).ToArray(); }
        }
        public int length => m_keys.Length;

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value) => Linear(timeStart, value, timeEnd, value);
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = timeStart == timeEnd ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        /// <summary>
        /// The ends always clamp, since this stub has no preWrapMode or postWrapMode, which in
        /// Unity can make a curve loop or ping-pong outside its keys.
        /// </summary>
        public float Evaluate(float time)
        {
            if (m_keys.Length == 0) return 0f;
            if (time <= m_keys[0].time) return m_keys[0].value;
            Keyframe last = m_keys[m_keys.Length - 1];
            if (time >= last.time) return last.value;
            int i = 1;
            while (m_keys[i].time < time) i++;
            Keyframe a = m_keys[i - 1], b = m_keys[i];
            float dt = b.time - a.time;
            if (dt <= 0f) return b.value;
            float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * a.outTangent * dt
                 + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * b.inTangent * dt;
        }
    }
}
