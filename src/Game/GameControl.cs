using UnityEngine;

namespace Game
{
    /// <summary>Starts the game once the launch and update steps are done, and quits it.</summary>
    public class GameControl : MonoSingleton<GameControl>
    {
        /// <summary>True on the first start after the package was installed or replaced.</summary>
        public static bool IsGameFirstEntry { get; set; }

        public bool IsStarted { get; private set; }

        public void StartGame()
        {
            if (IsStarted)
            {
                return;
            }
            IsStarted = true;
            Log.LogDebug.Print("GameControl.StartGame first entry:" + IsGameFirstEntry);
        }

        public void ApplicationQuit()
        {
            Log.LogDebug.Print("GameControl.ApplicationQuit");
            Application.Quit();
        }
    }
}
