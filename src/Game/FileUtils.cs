using System.IO;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Files of the game: relative paths are looked up in persistent data first (what a hot update
    /// wrote), then in the package's StreamingAssets.
    /// </summary>
    public class FileUtils
    {
        private static FileUtils s_instance;

        public static FileUtils getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new FileUtils();
            }
            return s_instance;
        }

        /// <summary>Where a hot update writes: persistent data's HotFixRes, with no trailing slash.</summary>
        public string getWritablePath()
        {
            return Application.persistentDataPath + "/HotFixRes";
        }

        /// <summary>The package's StreamingAssets folder, ending with a slash.</summary>
        public string getStreamingAssetsPath()
        {
            return Application.streamingAssetsPath + "/";
        }

        /// <summary>The text of a relative path from persistent data, else from StreamingAssets, else null.</summary>
        public string getTextFile(string relPath)
        {
            string persistent = pathCombine(Application.persistentDataPath, relPath);
            if (File.Exists(persistent))
            {
                return File.ReadAllText(persistent);
            }
            return getTextFileFromStreamAssets(relPath);
        }

        /// <summary>The text of a relative path inside StreamingAssets only, else null.</summary>
        public string getTextFileFromStreamAssets(string relPath)
        {
            return getString(getStreamingAssetsPath() + relPath);
        }

        /// <summary>Full paths of the files in a folder that match the pattern; none when the folder is missing.</summary>
        public string[] getAllFileInPathWithSearchPattern(string dirPath, string searchPattern)
        {
            if (!Directory.Exists(dirPath))
            {
                return new string[0];
            }
            return Directory.GetFiles(dirPath, searchPattern);
        }

        /// <summary>Deletes a file; false when there was none to delete.</summary>
        public static bool removeFile(string absPath)
        {
            if (!File.Exists(absPath))
            {
                return false;
            }
            File.Delete(absPath);
            return true;
        }

        /// <summary>Writes the text, creating the missing folders.</summary>
        public static void writeString(string absPath, string text)
        {
            string dir = Path.GetDirectoryName(absPath);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(absPath, text);
        }

        /// <summary>The file's text, or null when it does not exist.</summary>
        public static string getString(string absPath)
        {
            return File.Exists(absPath) ? File.ReadAllText(absPath) : null;
        }

        public static bool isFileExist(string absPath)
        {
            return File.Exists(absPath);
        }

        public static string pathCombine(string path1, string path2)
        {
            return Path.Combine(path1, path2).Replace('\\', '/');
        }

        public static void DeleteDir(string dirPath)
        {
            if (Directory.Exists(dirPath))
            {
                Directory.Delete(dirPath, true);
            }
        }
    }
}
