// Stand-in for UnityEngine.AudioClip: PCM samples (floats, channels interleaved) with their rate; there
// is no audio output. Clips come from AudioClip.Create or from decoded audio data (see
// DownloadHandlerAudioClip, which decodes WAV).
using System;

namespace UnityEngine
{
    public enum AudioDataLoadState { Unloaded = 0, Loading = 1, Loaded = 2, Failed = 3 }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        float[] m_data = Array.Empty<float>();

        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public float length => frequency == 0 ? 0f : (float)samples / frequency;
        public AudioDataLoadState loadState { get; internal set; } = AudioDataLoadState.Loaded;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            Create(name, lengthSamples, channels, frequency, stream, null, null);
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback) =>
            Create(name, lengthSamples, channels, frequency, stream, pcmreadercallback, null);
        /// <summary>
        /// The stream flag is ignored and pcmreadercallback runs once, on the whole buffer at
        /// creation, while Unity calls it again as a streamed clip plays.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream,
            PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            var clip = new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
            clip.m_data = new float[lengthSamples * channels];
            pcmsetpositioncallback?.Invoke(0);
            pcmreadercallback?.Invoke(clip.m_data);
            return clip;
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            Array.Copy(m_data, Math.Min(offsetSamples * channels, m_data.Length), data, 0, Math.Min(data.Length, Math.Max(0, m_data.Length - offsetSamples * channels)));
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            Array.Copy(data, 0, m_data, offsetSamples * channels, Math.Min(data.Length, m_data.Length - offsetSamples * channels));
            return true;
        }
    }
}
