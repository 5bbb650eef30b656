/*
 * Builds a lookup of Lua paths from the lua_manifest text asset inside an asset bundle. HasLuaFile
 * triggers the load the first time it is called. The bundle comes from the persistent-data hot-fix
 * folder when that file exists, and from streaming assets otherwise. Each non-empty line becomes a
 * key, and the bundle is unloaded once it has been read.
 */
using System.Collections.Generic;
using System.IO;
using Core;
using LuaInterface;
using UnityEngine;

namespace Game
{
    public class LuaManifest : Singleton<LuaManifest>
    {
        private static string LUA_MANIFEST_FILE = "/mainhall/luamanifest.ab";
        private Dictionary<string, bool> mLuaManifest;

        public bool HasLuaFile(string luaPath)
        {
            // mLuaManifest is set to a new dictionary before any failure can return, so a failed
            // load leaves it empty rather than null; later queries return false and never retry
            // the load.
            if (mLuaManifest == null)
            {
                LoadManifest();
            }

            return mLuaManifest.ContainsKey(luaPath);
        }

        public void LoadManifest()
        {
            LuaFileUtils.Instance.ClearCachePath();
            mLuaManifest = new Dictionary<string, bool>();
            var path = Application.persistentDataPath + "/HotFixRes/m_root" + LUA_MANIFEST_FILE;
            if (!File.Exists(path))
            {
                path = FileUtils.getInstance().getStreamingAssetsPath() + "HotFixRes/m_root" + LUA_MANIFEST_FILE;
            }

            var bundle = AssetBundle.LoadFromFile(path);
            if (bundle == null)
            {
                Log.LogDebug.PrintError("LuaManifest.LoadManifest()失败: " + path);
                return;
            }

            var textAsset = bundle.LoadAsset<TextAsset>("lua_manifest");
            if (textAsset == null || string.IsNullOrEmpty(textAsset.text))
            {
                Log.LogDebug.PrintError("LuaManifest.LoadManifest() TextAsset is not exsits or empty");
                bundle.Unload(true);
                return;
            }

            // Text is split on '\n' alone, so with CRLF text each key keeps a trailing '\r' and
            // matches only a path that ends in '\r'.
            string[] lines = textAsset.text.Split('\n');
            for (var i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrEmpty(lines[i])) continue;
                // Assigning through the indexer lets a duplicate line overwrite its key instead of
                // throwing.
                mLuaManifest[lines[i]] = true;
            }

            bundle.Unload(true);
            Log.LogDebug.Print("lua manifest file loaded:" + mLuaManifest.Count);
        }
    }
}
