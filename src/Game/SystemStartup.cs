using UnityEngine;

namespace Game
{
    /// <summary>Process-wide start-up, run once by the launch scene before anything else.</summary>
    public class SystemStartup : MonoSingleton<SystemStartup>
    {
        public void OnIinit()
        {
            DontDestroyOnLoad(gameObject);
            GlobalConfig.Instance().Start();
            LoomMain.Initialize();
            JniMethodCall.Instance().OnStart();
        }
    }
}
