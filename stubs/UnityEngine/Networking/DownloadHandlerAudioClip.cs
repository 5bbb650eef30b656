// Stand-in for UnityEngine.Networking.DownloadHandlerAudioClip: decodes the received audio into an
// AudioClip. There is no audio codec here: WAV with 8- or 16-bit PCM samples is decoded, other data gives
// a clip whose loadState is Failed.
using System;

namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerAudioClip : DownloadHandler
    {
        readonly string m_url;
        readonly AudioType m_type;
        byte[] m_body;
        AudioClip m_clip;

        /// <summary>
        /// The streamAudio and compressed flags below are only stored in this stub and change
        /// nothing, whereas in Unity they decide whether the clip streams and stays compressed;
        /// audioClip is instead decoded lazily, on first access, from the whole received body.
        /// </summary>
        public DownloadHandlerAudioClip(string url, AudioType audioType) { m_url = url; m_type = audioType; }
        public DownloadHandlerAudioClip(Uri uri, AudioType audioType) : this(uri.ToString(), audioType) { }

        public bool streamAudio { get; set; }
        public bool compressed { get; set; }
        public AudioClip audioClip => m_clip ?? (m_clip = m_body == null ? null : Decode(m_url, m_body, m_type));

        public static AudioClip GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerAudioClip)?.audioClip;

        protected override byte[] GetData() => m_body;
        protected override string GetText() => throw new NotSupportedException("DownloadHandlerAudioClip has no text");
        internal override void Receive(byte[] body) { m_body = body; }

        /// <summary>The clip of WAV bytes (RIFF, PCM 8 or 16 bit); a clip that Failed when the bytes are not that.</summary>
        internal static AudioClip Decode(string url, byte[] b, AudioType type)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(new Uri(url, UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new Uri(url).AbsolutePath : url);
            int channels = 0, rate = 0, bits = 0, dataAt = -1, dataLen = 0;
            bool riff = (type == AudioType.WAV || type == AudioType.UNKNOWN) && b.Length >= 12 && Tag(b, 0) == "RIFF" && Tag(b, 8) == "WAVE";
            for (int p = 12; riff && p + 8 <= b.Length; )
            {
                int len = BitConverter.ToInt32(b, p + 4);
                if (Tag(b, p) == "fmt " && BitConverter.ToInt16(b, p + 8) == 1)
                {
                    channels = BitConverter.ToInt16(b, p + 10);
                    rate = BitConverter.ToInt32(b, p + 12);
                    bits = BitConverter.ToInt16(b, p + 22);
                }
                else if (Tag(b, p) == "data") { dataAt = p + 8; dataLen = Math.Min(len, b.Length - dataAt); }
                p += 8 + len + (len & 1);
            }
            if (dataAt < 0 || channels <= 0 || (bits != 8 && bits != 16))
            {
                AudioClip failed = AudioClip.Create(name, 0, 1, 44100, false);
                failed.loadState = AudioDataLoadState.Failed;
                return failed;
            }
            int count = dataLen / (bits / 8);
            var samples = new float[count - count % channels];
            for (int i = 0; i < samples.Length; i++)
                samples[i] = bits == 16 ? BitConverter.ToInt16(b, dataAt + i * 2) / 32768f : (b[dataAt + i] - 128) / 128f;
            AudioClip clip = AudioClip.Create(name, samples.Length / channels, channels, rate, false);
            clip.SetData(samples, 0);
            return clip;
        }

        static string Tag(byte[] b, int at) => System.Text.Encoding.ASCII.GetString(b, at, 4);
    }
}
