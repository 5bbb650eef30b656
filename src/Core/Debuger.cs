/*
 * Passes each message unchanged to the UnityEngine.Debug method of the same level: Log, LogWarning
 * or LogError.
 */
namespace Core
{
    public static class Debuger
    {
        public static void Log(string message)
        {
            UnityEngine.Debug.Log(message);
        }

        public static void LogWarning(string message)
        {
            UnityEngine.Debug.LogWarning(message);
        }

        public static void LogError(string message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
