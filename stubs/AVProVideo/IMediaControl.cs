// Stand-in for AVPro Video's RenderHeads.Media.AVProVideo.IMediaControl: starting playback.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaControl
    {
        void Play();
    }
}
