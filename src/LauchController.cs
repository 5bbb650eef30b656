/*
 * Startup entry behaviour. Start initialises the system and runs InitByFrame, which first wipes
 * the downloaded HotFixRes folder when the stored app identity differs. InitByFrame then starts
 * LaunchPreload on this object and loads the TestMain scene. One second later, OnFinish hides the
 * Android splash through the current activity. Unity runs InitTopon by itself at load time to
 * start the SDK config.
 */
using System;
using System.Collections;
using Core;
using Game;
using UnityEngine.SceneManagement;
using UnityEngine;
using Debug = UnityEngine.Debug;
using System.IO;

public class LauchController : MonoBehaviour
{
    private bool IsPlayed = false;
    private bool needUnzip = false;
    private LaunchPreload mLaunchPreloader;
    private WaitForEndOfFrame wait = new WaitForEndOfFrame();

    private bool isAuthorized = false;

    void Start()
    {
        Debug.LogError("游戏流程 游戏启动：" + DateTime.Now);
        SystemStartup.Instance.OnIinit();
        StartCoroutine(InitByFrame());

        isAuthorized = false;
    }

    IEnumerator InitByFrame()
    {
        CheckClearOldAssets();
        Application.targetFrameRate = 45;
        yield return wait;

        Log.LogDebug.Init();

        mLaunchPreloader = this.gameObject.AddComponent<LaunchPreload>();
        mLaunchPreloader.StartPreload();

        // Kept across the load below, so that OnFinish still runs.
        DontDestroyOnLoad(gameObject);
        // StartCoroutine runs LoadAssets up to its first yield, so IsDone is already true here
        // only when no panel was loaded; TestMain is loaded either way.
        if (mLaunchPreloader.IsDone)
        {
            Debug.Log("切换场景000***************************************");
            SceneManager.LoadScene("TestMain");
        }
        else
        {
            Debug.Log("切换场景222***************************************");
            // 载入场景。 
            SceneManager.LoadScene("TestMain");
        }
        Invoke("OnFinish", 1f);
    }

    void OnFinish()
    {
        if (Application.platform.Equals(RuntimePlatform.Android))
        {

            using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                activity.Call("HideSplash");
            }
        }
    }

    void CheckClearOldAssets()
    {
        GameControl.IsGameFirstEntry = false;
        string path = Path.Combine(Application.persistentDataPath, "version.txt");
        // The value stays -1 when version.txt is missing or empty. Text that fails to parse sets
        // it to 0 through TryParse. Either case counts as a changed identity unless the config id
        // equals that value.
        long storedIdentityId = -1;
        if (File.Exists(path))
        {
            string content = File.ReadAllText(path);
            if (!string.IsNullOrEmpty(content))
                long.TryParse(content, out storedIdentityId);
        }

        // Example: a stored 5 with app_identity_id 6 deletes HotFixRes, recreates it empty and
        // writes 6, so the next start with id 6 skips this block.
        if (storedIdentityId != Singleton<GlobalConfig>.Instance().app_identity_id)
        {
            try
            {
                GameControl.IsGameFirstEntry = true;
                string dir = Path.Combine(Application.persistentDataPath, "HotFixRes");
                if (Directory.Exists(dir))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dir);
                    dirInfo.Delete(true);
                }

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // Written last, so if deleting fails, the catch leaves version.txt unchanged and
                // the next start tries again.
                File.WriteAllText(path, Singleton<GlobalConfig>.Instance().app_identity_id.ToString());
                Log.LogDebug.Print("清理资源完毕");
            }
            catch (Exception e)
            {
                Log.LogDebug.PrintError("删除旧资源出错:" + e.Message);
            }
        }
    }

    [RuntimeInitializeOnLoadMethod]
    public static void InitTopon()
    {
        // The result of Init is discarded by the empty callback.
        Singleton<AppSDKConfig>.Instance().Init((success) => { });
    }
}
