// Stand-in for UnityEngine.SceneManagement. Scene files do not exist here: the host registers each
// build-settings scene by name with the code that creates what the scene holds (AddScene). LoadScene
// unloads every object not kept by DontDestroyOnLoad and builds the scene at the start of the next frame,
// then raises sceneLoaded, as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string m_name;
        public string name => m_name;
        public bool isLoaded => m_name != null;
        public bool IsValid() => m_name != null;
        public static bool operator ==(Scene a, Scene b) => a.m_name == b.m_name;
        public static bool operator !=(Scene a, Scene b) => a.m_name != b.m_name;
        public override bool Equals(object o) => o is Scene s && s == this;
        public override int GetHashCode() => m_name?.GetHashCode() ?? 0;
    }

    public static class SceneManager
    {
        static readonly List<KeyValuePair<string, Action>> s_build = new List<KeyValuePair<string, Action>>();
        static Scene s_active = new Scene { m_name = "" };
        static string s_pending;
        static AsyncOperation s_pendingOp;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        /// <summary>Stand-in only: registers a build-settings scene and the code that creates its objects.</summary>
        public static void AddScene(string name, Action build)
        {
            s_build.RemoveAll(p => p.Key == name);
            s_build.Add(new KeyValuePair<string, Action>(name, build));
        }

        public static int sceneCountInBuildSettings => s_build.Count;
        public static Scene GetActiveScene() => s_active;

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(int index) => LoadScene(s_build[index].Key);
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (!s_build.Any(p => p.Key == sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            s_pending = sceneName;
        }

        internal static void ProcessPending()
        {
            if (s_pending == null) return;
            string name = s_pending;
            s_pending = null;
            LoadNow(name);
            AsyncOperation op = s_pendingOp;
            s_pendingOp = null;
            op?.RaiseCompleted();
        }

        internal static void LoadNow(string name)
        {
            Scene old = s_active;
            Engine.UnloadSceneObjects();
            if (old.isLoaded && old.m_name.Length > 0) sceneUnloaded?.Invoke(old);
            int index = s_build.FindIndex(p => p.Key == name);
            s_active = new Scene { m_name = name };
            activeSceneChanged?.Invoke(old, s_active);
            if (index >= 0) s_build[index].Value?.Invoke();
            sceneLoaded?.Invoke(s_active, LoadSceneMode.Single);
        }

        internal static void ResetScenes()
        {
            s_pending = null;
            s_pendingOp = null;
            s_active = new Scene { m_name = "" };
        }
    }
}
