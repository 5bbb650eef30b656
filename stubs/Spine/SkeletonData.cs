// Stand-in for the Spine runtime's skeleton data (Spine.SkeletonData, Animation, Skeleton, Event): read from
// a skeleton exported by the Spine editor as JSON. Only the animations are read: each one's name, and its
// duration, which is the time of its last key in any timeline. Nothing is posed or drawn.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Spine
{
    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }
        public string Name { get; }
        public float Duration { get; set; }
    }

    public class SkeletonData
    {
        public string Name { get; set; }
        public List<Animation> Animations { get; } = new List<Animation>();

        public Animation FindAnimation(string animationName) => Animations.Find(a => a.Name == animationName);

        /// <summary>Reads the animations of a Spine JSON export.</summary>
        public static SkeletonData ReadJson(string name, string json)
        {
            var data = new SkeletonData { Name = name };
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                if (doc.RootElement.TryGetProperty("animations", out JsonElement animations))
                    foreach (JsonProperty a in animations.EnumerateObject())
                        data.Animations.Add(new Animation(a.Name, LastKeyTime(a.Value)));
            }
            return data;
        }

        static float LastKeyTime(JsonElement e)
        {
            float max = 0f;
            if (e.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty p in e.EnumerateObject())
                    max = Math.Max(max, p.Name == "time" && p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetSingle() : LastKeyTime(p.Value));
            }
            else if (e.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement item in e.EnumerateArray()) max = Math.Max(max, LastKeyTime(item));
            }
            return max;
        }
    }

    public class Skeleton
    {
        public Skeleton(SkeletonData data) { Data = data; }
        public SkeletonData Data { get; }
    }

    /// <summary>A key of an animation's event timeline.</summary>
    public class Event
    {
        public Event(float time, string name)
        {
            Time = time;
            Name = name;
        }
        public float Time { get; }
        public string Name { get; }
    }
}
