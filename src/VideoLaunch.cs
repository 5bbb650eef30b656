/*
 * Boots the game from a launch scene. Start sets up logging and system startup, plays the intro
 * video and loads the Lua manifest. When the video reports that it has finished, a LaunchPreload
 * component is added and started. The TestMain scene then loads once preloading is done, either at
 * once or from the preloader's OnAssetLoadFinish event. If the build has only one scene, Start
 * logs an error and stops, so no video plays and no scene change happens.
 */
using Core;
using Game;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Collections;

public class VideoLaunch : MonoBehaviour
{
    private string ToLoadLevelName = string.Empty;
    private bool isStop = false;

    public MediaPlayer _mediaPlayer;

    LaunchPreload mLaunchPreloader;

    private void Start()
    {
        Log.LogDebug.Init();
        
        MonoSingleton<SystemStartup>.Instance.OnIinit();

        isStop = false;
        ToLoadLevelName = "TestMain";
        if (SceneManager.sceneCountInBuildSettings <= 1 || ToLoadLevelName == string.Empty)
        {
            Log.LogDebug.PrintError("There is no target scene to load");
            return;
        }
        if(_mediaPlayer)
        {
            _mediaPlayer.Events.AddListener(OnVideoEvent);
            // Without a MediaPlayer, nothing in this class raises FinishedPlaying, so the main
            // scene is not loaded from here.
            _mediaPlayer.Control.Play();
        }

        LuaManifest.Instance().LoadManifest();
    }

    public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode er)
    {
        Log.LogDebug.PrintError(et.ToString());
        switch (et)
        {
            case MediaPlayerEvent.EventType.ReadyToPlay:
                Log.LogDebug.Print("ReadyToPlay");
                break;
            case MediaPlayerEvent.EventType.FirstFrameReady:
                Log.LogDebug.Print("First frame ready");
                break;
            case MediaPlayerEvent.EventType.FinishedPlaying:
                Log.LogDebug.Print("Finished");
                // Listeners are removed first, so a repeated finish event cannot start a second
                // preload.
                _mediaPlayer.Events.RemoveAllListeners();

                mLaunchPreloader = gameObject.AddComponent<LaunchPreload>();
                mLaunchPreloader.StartPreload();

                // IsDone is checked first because preloading may already be complete right after
                // StartPreload; otherwise the scene loads from the finish event.
                if (mLaunchPreloader.IsDone)
                {
                    LoadMainScene();
                }
                else
                {
                    mLaunchPreloader.OnAssetLoadFinish += () =>
                    {
                        LoadMainScene();
                    };
                }
                break;
            case MediaPlayerEvent.EventType.Started:

                break;
            default:
                break;
        }
    }

    // 图集加载完成后，在加载主场景
    private void LoadMainScene()
    {
        SceneManager.LoadScene(ToLoadLevelName);
    }

    IEnumerator playMovice()
    {
        Handheld.PlayFullScreenMovie("logo.mp4", Color.black, FullScreenMovieControlMode.Hidden);
        yield return new WaitForEndOfFrame();
        Log.LogDebug.Print("Play Movice is finish !!!");
        SceneManager.LoadScene(ToLoadLevelName);
    }




}
