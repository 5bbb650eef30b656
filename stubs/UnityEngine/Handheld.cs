// Stand-in for UnityEngine.Handheld, the phone's own player. There is no screen here: a full-screen
// movie is logged and not played.
namespace UnityEngine
{
    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("PlayFullScreenMovie " + path + " (no screen: not played)");
            return false;
        }
    }
}
