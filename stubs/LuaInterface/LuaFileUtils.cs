// Stands in for ToLua's runtime: LuaInterface.LuaFileUtils, which finds Lua files for DoFile and require.
// Search paths are patterns such as "/data/lua/?.lua"; the first that names an existing file wins and the
// answer is cached until ClearCachePath.
using System.Collections.Generic;
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        protected static LuaFileUtils instance;
        protected List<string> searchPaths = new List<string>();
        protected Dictionary<string, string> cachePaths = new Dictionary<string, string>();

        public static LuaFileUtils Instance
        {
            get
            {
                if (instance == null) instance = new LuaFileUtils();
                return instance;
            }
            protected set { instance = value; }
        }

        // A folder is taken as "folder/?.lua". front puts it ahead of the paths already there.
        public bool AddSearchPath(string path, bool front = false)
        {
            path = path.Replace('\\', '/');
            if (!path.Contains("?")) path = path.TrimEnd('/') + "/?.lua";
            if (searchPaths.Contains(path)) return false;
            if (front) searchPaths.Insert(0, path);
            else searchPaths.Add(path);
            cachePaths.Clear();
            return true;
        }


        // "a.b", "a/b" and "a/b.lua" all name a/b.lua; a rooted existing path is taken as it is.
        public string FindFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return null;
            string path;
            if (cachePaths.TryGetValue(fileName, out path)) return path;
            if (Path.IsPathRooted(fileName) && File.Exists(fileName)) return cachePaths[fileName] = fileName;

            string name = fileName.EndsWith(".lua") ? fileName.Substring(0, fileName.Length - 4) : fileName;
            name = name.Replace('.', '/');
            foreach (string pattern in searchPaths)
            {
                path = pattern.Replace("?", name);
                if (File.Exists(path)) return cachePaths[fileName] = path;
            }
            return null;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            string path = FindFile(fileName);
            return path == null ? null : File.ReadAllBytes(path);
        }

        public void ClearCachePath()
        {
            cachePaths.Clear();
        }
    }
}
