using System;
using System.IO;
using Core;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// A fresh start for each test: engine, the singletons a start creates, an empty persistent-data folder;
    /// Assets can be copied to change data.
    /// </summary>
    public class TestEnv : IDisposable
    {
        public static readonly string RepoAssets = FindAssets();
        public readonly string Persistent;
        string _assetsCopy;

        public TestEnv()
        {
            EngineLoop.Reset();
            Application.dataPath = RepoAssets;
            Persistent = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Persistent);
            Application.persistentDataPath = Persistent;
            Application.platform = RuntimePlatform.Android;
            Singleton<GlobalConfig>.DestroyInstance();
            Singleton<AppSDKConfig>.DestroyInstance();
            Singleton<ResourceManager>.DestroyInstance();
            Singleton<LuaManager>.DestroyInstance();
            Singleton<LuaManifest>.DestroyInstance();
        }

        /// <summary>Places main.lua where a hot update writes Lua files, so it runs in place of the shipped one.</summary>
        protected void WriteMain(string script)
        {
            string path = Path.Combine(Persistent, "HotFixRes/lua/main.lua");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, script);
        }

        /// <summary>Starts the game as the version check does (GameControl.StartGame) among TestMain's camera and
        /// 2D root, with this main.lua (null: the one already there).</summary>
        protected void StartGame(string script)
        {
            if (script != null) WriteMain(script);
            new GameObject("Main Camera", typeof(Camera));
            new GameObject("Sprite_Root2D");
            GameControl.Instance.StartGame();
        }

        /// <summary>Calls a global function of the running entry script and gives its first result.</summary>
        protected static object Lua(string funcName, params object[] args)
        {
            return LuaManager.Instance().CallFunction(funcName, args);
        }

        static string FindAssets()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Assets", "Resources"))) return Path.Combine(d.FullName, "Assets");
            throw new DirectoryNotFoundException("Assets");
        }

        /// <summary>Points Application.dataPath at a copy of Assets that the test may change.</summary>
        public string CopyAssets()
        {
            _assetsCopy = Path.Combine(Path.GetTempPath(), "game-assets-" + Guid.NewGuid().ToString("N"));
            foreach (string f in Directory.GetFiles(RepoAssets, "*", SearchOption.AllDirectories))
            {
                string dst = Path.Combine(_assetsCopy, Path.GetRelativePath(RepoAssets, f));
                Directory.CreateDirectory(Path.GetDirectoryName(dst));
                File.Copy(f, dst);
            }
            Application.dataPath = _assetsCopy;
            return _assetsCopy;
        }

        public static void Frames(int n, float dt = 0.05f)
        {
            for (int i = 0; i < n; i++) EngineLoop.Tick(dt);
        }

        public virtual void Dispose()
        {
            EngineLoop.Reset();
            Application.dataPath = RepoAssets;
            try { Directory.Delete(Persistent, true); } catch (IOException) { }
            if (_assetsCopy != null) try { Directory.Delete(_assetsCopy, true); } catch (IOException) { }
        }
    }
}
