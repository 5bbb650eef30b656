// Stand-in for UnityEngine.FullScreenMovieControlMode: what the user may do while a full-screen movie plays.
namespace UnityEngine
{
    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
}
