// Stand-in for the Spine runtime's Spine.AnimationState and TrackEntry: plays one animation per track over
// time. SetAnimation replaces what a track plays (Interrupt and End of the old entry, Start of the new);
// Update(delta) moves every track on and raises Complete when an animation reaches its end, once for a
// one-shot animation and at the end of every loop for a looping one. There is no mixing: a replaced entry
// ends at once. Events are queued and raised in order; a handler that sets a new animation has its own
// events raised after the ones already queued, as in the Spine runtime.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class TrackEntry
    {
        internal float lastTime = -1f;

        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }
        public int TrackIndex { get; }
        public Animation Animation { get; }
        public bool Loop { get; set; }
        public float TrackTime { get; set; }
        public float TimeScale { get; set; } = 1f;
        public float AnimationEnd => Animation.Duration;
        public override string ToString() => Animation.Name;
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        public event TrackEntryDelegate Start, Interrupt, End, Complete;

        readonly SkeletonData m_data;
        readonly List<TrackEntry> m_tracks = new List<TrackEntry>();
        readonly Queue<KeyValuePair<Func<TrackEntryDelegate>, TrackEntry>> m_queue = new Queue<KeyValuePair<Func<TrackEntryDelegate>, TrackEntry>>();
        bool m_draining;

        public AnimationState(SkeletonData data) { m_data = data; }

        public SkeletonData Data => m_data;
        public float TimeScale { get; set; } = 1f;

        public TrackEntry GetCurrent(int trackIndex) => trackIndex < m_tracks.Count ? m_tracks[trackIndex] : null;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation animation = m_data.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName, "animationName");
            return SetAnimation(trackIndex, animation, loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            while (m_tracks.Count <= trackIndex) m_tracks.Add(null);
            TrackEntry old = m_tracks[trackIndex];
            var entry = new TrackEntry(trackIndex, animation, loop);
            m_tracks[trackIndex] = entry;
            if (old != null) Enqueue(() => Interrupt, old);
            Enqueue(() => Start, entry);
            if (old != null) Enqueue(() => End, old);
            Drain();
            return entry;
        }


        public void Update(float delta)
        {
            delta *= TimeScale;
            foreach (TrackEntry entry in m_tracks.ToArray())
            {
                if (entry == null) continue;
                float before = entry.lastTime, now = entry.TrackTime + delta * entry.TimeScale, end = entry.AnimationEnd;
                entry.TrackTime = now;
                entry.lastTime = now;
                bool complete = entry.Loop
                    ? end <= 0f || Math.Floor(now / end) > Math.Floor(Math.Max(before, 0f) / end)
                    : before < end && now >= end;
                if (complete) Enqueue(() => Complete, entry);
            }
            Drain();
        }

        void Enqueue(Func<TrackEntryDelegate> handler, TrackEntry entry) =>
            m_queue.Enqueue(new KeyValuePair<Func<TrackEntryDelegate>, TrackEntry>(handler, entry));

        void Drain()
        {
            if (m_draining) return;
            m_draining = true;
            try
            {
                while (m_queue.Count > 0)
                {
                    var e = m_queue.Dequeue();
                    e.Key()?.Invoke(e.Value);
                }
            }
            finally { m_draining = false; }
        }
    }
}
