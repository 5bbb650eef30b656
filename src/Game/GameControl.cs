using UnityEngine;

namespace Game
{
    /// <summary>
    /// Starts the game once the launch and update steps are done: the Lua state, its bindings and the
    /// Lua entry script. Forwards the frame updates and the pause, focus and quit events to Lua, and
    /// quits the game.
    /// </summary>
    public class GameControl : MonoSingleton<GameControl>
    {
        /// <summary>True on the first start after the package was installed or replaced.</summary>
        public static bool IsGameFirstEntry { get; set; }

        public void StartGame()
        {
            Log.LogDebug.Print("GameControl.StartGame first entry:" + IsGameFirstEntry);
            // The 2D camera and root are fitted to the screen before Lua places anything by anchor.
            AdaptManager.Instance.Init();
            LuaManager luaManager = LuaManager.Instance();
            if (luaManager.InitLuaEnvironment(this))
            {
                luaManager.InitBind(success =>
                {
                    if (success)
                    {
                        luaManager.LoadLuaScript();
                    }
                });
            }
        }

        void Update()
        {
            LuaManager.Instance().ListenToFrameUpdate(Time.deltaTime);
        }

        void LateUpdate()
        {
            LuaManager.Instance().ListenToLateUpdate();
        }

        void OnApplicationPause(bool pause)
        {
            LuaManager.Instance().LuaOnApplicationPause(pause);
        }

        void OnApplicationFocus(bool focus)
        {
            LuaManager.Instance().LuaOnApplicationFocus(focus);
        }

        void OnApplicationQuit()
        {
            LuaManager.Instance().LuaQuitGame();
        }

        public void ApplicationQuit()
        {
            Log.LogDebug.Print("GameControl.ApplicationQuit");
            Application.Quit();
        }
    }
}
