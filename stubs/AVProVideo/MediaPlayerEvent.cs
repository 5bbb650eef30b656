// Stand-in for AVPro Video's RenderHeads.Media.AVProVideo.MediaPlayerEvent: the event a MediaPlayer
// raises as playback moves on, with the player, what happened and an error code.
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayerEvent : UnityEventBase
    {
        public enum EventType { MetaDataReady = 0, ReadyToPlay = 1, Started = 2, FirstFrameReady = 3, FinishedPlaying = 4, Closing = 5, Error = 6 }

        public void AddListener(UnityAction<MediaPlayer, EventType, ErrorCode> call) => Add(call);
        public void Invoke(MediaPlayer mp, EventType et, ErrorCode er) => InvokeAll(mp, et, er);
    }
}
