// Stand-in for AVPro Video's RenderHeads.Media.AVProVideo.MediaPlayer. There is no decoder and no screen:
// once Control.Play() is called the "video" runs on the engine's clock for m_Duration seconds, raising
// ReadyToPlay, Started and FirstFrameReady on the first frame and FinishedPlaying when the time is up.
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : MonoBehaviour, IMediaControl
    {
        /// <summary>Stand-in only: the length of the video in seconds.</summary>
        public float m_Duration = 3f;

        readonly MediaPlayerEvent m_events = new MediaPlayerEvent();
        bool m_playing;
        bool m_started;
        float m_position;

        public MediaPlayerEvent Events => m_events;
        public IMediaControl Control => this;

        void IMediaControl.Play()
        {
            m_playing = true;
        }

        void Update()
        {
            if (!m_playing)
            {
                return;
            }
            if (!m_started)
            {
                m_started = true;
                m_events.Invoke(this, MediaPlayerEvent.EventType.ReadyToPlay, ErrorCode.None);
                m_events.Invoke(this, MediaPlayerEvent.EventType.Started, ErrorCode.None);
                m_events.Invoke(this, MediaPlayerEvent.EventType.FirstFrameReady, ErrorCode.None);
                return;
            }
            m_position += Time.deltaTime;
            if (m_position >= m_Duration)
            {
                m_playing = false;
                m_events.Invoke(this, MediaPlayerEvent.EventType.FinishedPlaying, ErrorCode.None);
            }
        }
    }
}
