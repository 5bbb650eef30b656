// Stand-in for UnityEngine.ParticleSystem (ParticleSystemModule): a component that holds the settings of
// its main and emission modules. The module structs read and write the system they came from, as in the
// engine; a module made with `new` belongs to no system and throws when used. No particle is simulated or
// drawn. Adding a ParticleSystem adds its ParticleSystemRenderer, as the engine does.
using System;

namespace UnityEngine
{
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }

    [RequireComponent(typeof(ParticleSystemRenderer))]
    public sealed class ParticleSystem : Component
    {
        ParticleSystemScalingMode m_scalingMode = ParticleSystemScalingMode.Local;
        bool m_emissionEnabled = true;
        MinMaxCurve m_rateOverTime = new MinMaxCurve(10f);
        MinMaxCurve m_rateOverDistance = new MinMaxCurve(0f);
        Burst[] m_bursts = new Burst[0];

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);

        public struct MainModule
        {
            readonly ParticleSystem m_ps;
            internal MainModule(ParticleSystem ps) { m_ps = ps; }
            public ParticleSystemScalingMode scalingMode { get { return Sys(m_ps).m_scalingMode; } set { Sys(m_ps).m_scalingMode = value; } }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_ps;
            internal EmissionModule(ParticleSystem ps) { m_ps = ps; }
            ParticleSystem ps => Sys(m_ps);

            public bool enabled { get { return ps.m_emissionEnabled; } set { ps.m_emissionEnabled = value; } }
            public MinMaxCurve rateOverTime { get { return ps.m_rateOverTime; } set { ps.m_rateOverTime = value; } }
            public float rateOverTimeMultiplier { get { return ps.m_rateOverTime.multiplier; } set { ps.m_rateOverTime.multiplier = value; } }
            public MinMaxCurve rateOverDistance { get { return ps.m_rateOverDistance; } set { ps.m_rateOverDistance = value; } }
            public float rateOverDistanceMultiplier { get { return ps.m_rateOverDistance.multiplier; } set { ps.m_rateOverDistance.multiplier = value; } }
            public int burstCount { get { return ps.m_bursts.Length; } set { Array.Resize(ref ps.m_bursts, value); } }

            public void SetBursts(Burst[] bursts) => SetBursts(bursts, bursts.Length);
            public void SetBursts(Burst[] bursts, int size)
            {
                ps.m_bursts = new Burst[size];
                Array.Copy(bursts, ps.m_bursts, Math.Min(size, bursts.Length));
            }
            /// <summary>Copies the bursts into the array, as many as fit; returns how many were copied.</summary>
            public int GetBursts(Burst[] bursts)
            {
                int n = Math.Min(bursts.Length, ps.m_bursts.Length);
                Array.Copy(ps.m_bursts, bursts, n);
                return n;
            }
            public void SetBurst(int index, Burst burst) => ps.m_bursts[index] = burst;
            public Burst GetBurst(int index) => ps.m_bursts[index];
        }

        static ParticleSystem Sys(ParticleSystem ps)
        {
            if (ps == null) throw new NullReferenceException("Do not create your own module instances, get them from a ParticleSystem instance");
            return ps;
        }

        public struct MinMaxCurve
        {
            public ParticleSystemCurveMode mode;
            public float constantMin, constantMax, curveMultiplier;
            /// <summary>
            /// This stub keeps only one curve and has no Evaluate, whereas Unity's MinMaxCurve
            /// holds curveMin and curveMax and can evaluate them, so TwoCurves mode has no second
            /// curve here.
            /// </summary>
            public AnimationCurve curve;

            public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; constantMax = constant; }
            public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; }
            public MinMaxCurve(float multiplier, AnimationCurve curve) : this() { mode = ParticleSystemCurveMode.Curve; curveMultiplier = multiplier; this.curve = curve; }

            public float constant { get { return constantMax; } set { constantMax = value; } }
            /// <summary>The constant of a constant curve, else the curve multiplier (what the modules' *Multiplier members change).</summary>
            internal float multiplier
            {
                get { return mode == ParticleSystemCurveMode.Constant ? constantMax : curveMultiplier; }
                set { if (mode == ParticleSystemCurveMode.Constant) constantMax = value; else curveMultiplier = value; }
            }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct Burst
        {
            public float time, repeatInterval, probability;
            public int cycleCount;
            public MinMaxCurve count;

            public Burst(float time, MinMaxCurve count) : this(time, count, 1, 0.01f) { }
            public Burst(float time, MinMaxCurve count, int cycleCount, float repeatInterval)
            {
                this.time = time;
                this.count = count;
                this.cycleCount = cycleCount;
                this.repeatInterval = repeatInterval;
                probability = 1f;
            }
        }
    }
}
