// Stand-in for the AndroidNativeAudio plug-in (Android's SoundPool through JNI): a pool of loaded sounds
// and of the streams playing them, with their ids and states as SoundPool keeps them (ids from 1, 0 for
// a stream that did not start, the lowest-priority stream stopped when the pool is full). A sound file is
// a path, or relative to StreamingAssets (the APK's assets). There is no audio output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class AndroidNativeAudio
{
    public enum StreamState { Playing, Paused, Stopped }

    public class Stream
    {
        public int soundID, priority, loop;
        public float leftVolume, rightVolume, rate;
        public StreamState state;
    }

    static int s_maxStreams;
    static int s_nextSoundID = 1, s_nextStreamID = 1;
    static readonly Dictionary<int, string> s_sounds = new Dictionary<int, string>();
    static readonly Dictionary<int, Stream> s_streams = new Dictionary<int, Stream>();

    /// <summary>Stand-in only: whether a pool exists, the loaded sounds (id to file) and the streams.</summary>
    public static bool HasPool => s_maxStreams > 0;
    public static IReadOnlyDictionary<int, Stream> Streams => s_streams;

    public static void makePool(int maxStreams = 16)
    {
        releasePool();
        s_maxStreams = Math.Max(1, maxStreams);
    }

    /// <summary>The new sound's id, or -1 without a pool or file; callback(id) once it has loaded.</summary>
    public static int load(string audioFile, Action<int> callback = null)
    {
        string path = Path.IsPathRooted(audioFile) ? audioFile : Path.Combine(Application.streamingAssetsPath, audioFile);
        if (!HasPool || !File.Exists(path))
        {
            Debug.LogError("AndroidNativeAudio.load: " + (HasPool ? "no file " + path : "no pool"));
            return -1;
        }
        int id = s_nextSoundID++;
        s_sounds[id] = path;
        if (callback != null) Engine.s_mainQueue.Enqueue(() => { if (s_sounds.ContainsKey(id)) callback(id); });
        return id;
    }

    public static bool unload(int soundID) => s_sounds.Remove(soundID);

    /// <summary>The new stream's id, or 0 when the sound is not loaded.</summary>
    public static int play(int soundID, float leftVolume = 1f, float rightVolume = -1f, int priority = 1, int loop = 0, float rate = 1f)
    {
        if (!s_sounds.ContainsKey(soundID)) return 0;
        List<KeyValuePair<int, Stream>> live = s_streams.Where(s => s.Value.state != StreamState.Stopped).ToList();
        if (live.Count >= s_maxStreams)
        {
            KeyValuePair<int, Stream> lowest = live.OrderBy(s => s.Value.priority).ThenBy(s => s.Key).First();
            if (lowest.Value.priority > priority) return 0;
            lowest.Value.state = StreamState.Stopped;
        }
        int id = s_nextStreamID++;
        s_streams[id] = new Stream { soundID = soundID, priority = priority, loop = loop, state = StreamState.Playing };
        setVolume(id, leftVolume, rightVolume);
        setRate(id, rate);
        return id;
    }

    static void With(int streamID, Action<Stream> change)
    {
        if (s_streams.TryGetValue(streamID, out Stream s) && s.state != StreamState.Stopped) change(s);
    }

    public static void pause(int streamID) => With(streamID, s => s.state = StreamState.Paused);
    public static void resume(int streamID) => With(streamID, s => s.state = StreamState.Playing);
    public static void stop(int streamID) => With(streamID, s => s.state = StreamState.Stopped);
    public static void pauseAll() { foreach (int id in s_streams.Keys.ToList()) With(id, s => { if (s.state == StreamState.Playing) s.state = StreamState.Paused; }); }
    public static void resumeAll() { foreach (int id in s_streams.Keys.ToList()) With(id, s => { if (s.state == StreamState.Paused) s.state = StreamState.Playing; }); }
    public static void setLoop(int streamID, int loop) => With(streamID, s => s.loop = loop);
    public static void setPriority(int streamID, int priority) => With(streamID, s => s.priority = priority);
    public static void setRate(int streamID, float rate) => With(streamID, s => s.rate = Mathf.Clamp(rate, 0.5f, 2f));

    /// <summary>A right volume below 0 takes the left one.</summary>
    public static void setVolume(int streamID, float leftVolume, float rightVolume = -1f) => With(streamID, s =>
    {
        s.leftVolume = Mathf.Clamp01(leftVolume);
        s.rightVolume = Mathf.Clamp01(rightVolume < 0f ? leftVolume : rightVolume);
    });

    /// <summary>Stops every stream and forgets every sound; the ids go on from where they were.</summary>
    public static void releasePool()
    {
        s_streams.Clear();
        s_sounds.Clear();
        s_maxStreams = 0;
    }

    public static void delayReleaseSoundPool(float time)
    {
        var go = new GameObject("AndroidNativeAudio.delayRelease");
        UnityEngine.Object.DontDestroyOnLoad(go);
        go.AddComponent<DelayedRelease>().Invoke("Release", time);
    }

    class DelayedRelease : MonoBehaviour
    {
        void Release()
        {
            releasePool();
            Destroy(gameObject);
        }
    }
}
