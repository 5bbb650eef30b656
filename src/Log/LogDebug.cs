/*
 * Wraps Unity's Debug logging. Init prints one startup line only the first time it is called.
 */
using System;
using UnityEngine;

namespace Log
{
    public static class LogDebug
    {
        private static bool s_inited;

        public static void Init()
        {
            // The console collects the engine's log messages from here on.
            Consoler console = Consoler.ins;
            // The console is touched on every call, before this guard. Only the startup line is
            // limited to one print.
            if (s_inited)
            {
                return;
            }
            s_inited = true;
            // Records local time, platform and app version at startup.
            Print("LogDebug.Init " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Application.platform + " " + Application.version);
        }

        public static void Print(string message)
        {
            Debug.Log(message);
        }

        public static void PrintWarning(string message)
        {
            Debug.LogWarning(message);
        }

        public static void PrintError(string message)
        {
            Debug.LogError(message);
        }
    }
}
