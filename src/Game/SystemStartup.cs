using UnityEngine;

namespace Game
{
    /// <summary>Process-wide start-up, run once by the launch scene before anything else.</summary>
    public class SystemStartup : MonoSingleton<SystemStartup>
    {
        public bool IsInited { get; private set; }

        public void OnIinit()
        {
            if (IsInited)
            {
                return;
            }
            IsInited = true;
            DontDestroyOnLoad(gameObject);
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            Application.runInBackground = true;
            GlobalConfig.Instance().Start();
            LoomMain.Initialize();
            JniMethodCall.Instance().OnStart();
        }
    }
}
