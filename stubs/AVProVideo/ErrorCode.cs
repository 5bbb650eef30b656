// Stand-in for AVPro Video's RenderHeads.Media.AVProVideo.ErrorCode: why a video could not play.
namespace RenderHeads.Media.AVProVideo
{
    public enum ErrorCode { None = 0, LoadFailed = 100, DecodeFailed = 200 }
}
