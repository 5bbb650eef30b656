using UnityEngine;

namespace Game
{
    public static class GlobalVar
    {
        /// <summary>Base URL of the hot-update files, from the version reply.</summary>
        public static string HotUrl = string.Empty;
        /// <summary>The server's update time of the current version, appended to download URLs.</summary>
        public static string UpdateTime = string.Empty;

        /// <summary>Lua code that a hot update downloads.</summary>
        public static string luaDir => Application.persistentDataPath + "/HotFixRes/lua";
        /// <summary>Lua code shipped with the package.</summary>
        public static string toluaDir => Application.streamingAssetsPath + "/HotFixRes/lua";
        public static string luaResDir => Application.streamingAssetsPath + "/HotFixRes/lua";
        public static string zbsDir => Application.dataPath + "/ZeroBraneStudio/lualibs/mobdebug";
    }
}
