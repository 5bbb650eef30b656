// Stand-in for Android's media scanner (android.media.MediaScannerConnection): files handed to scanFile
// that exist join the device's media store, which the gallery shows.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("android.media.MediaScannerConnection")]
    public static class MediaScannerConnection
    {
        /// <summary>The media store: the paths scanned so far.</summary>
        public static readonly List<string> MediaStore = new List<string>();

        public static void scanFile(object context, string[] paths, string[] mimeTypes, object callback)
        {
            foreach (string path in paths)
            {
                if (File.Exists(path) && !MediaStore.Contains(path)) MediaStore.Add(path);
            }
        }
    }
}
