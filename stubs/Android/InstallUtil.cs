// Stand-in for the Java side of the game's package-install plug-in (com.u3d.plugins.InstallUtil), which
// opens the system installer for a downloaded APK. Here it checks the file and records the request.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.u3d.plugins.InstallUtil")]
    public static class InstallUtil
    {
        /// <summary>The APK paths handed to the installer, in order.</summary>
        public static readonly List<string> Installed = new List<string>();

        public static void installApk(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("no package at " + path);
            }
            Installed.Add(path);
            Debug.Log("[Android] installer opened for " + path);
        }
    }
}
