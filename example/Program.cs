// The host's part of the program, as the engine would supply it: the launch scene (a "Canvas" kept across
// scene loads and the object carrying LauchController), what scene "TestMain" holds, and the
// frame loop run for the given time, in which the user taps each button whose label is given with --tap
// (once, when it shows and takes clicks). With --video the launch scene is the intro-video one (VideoLaunch)
// instead.
// Usage: Example --data DIR --seconds N [--tap LABEL]... [--video]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Game;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static int Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        string data = null;
        float seconds = 10f;
        var taps = new List<string>();
        bool video = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--video") video = true;
            else if (i + 1 == args.Length) break;
            else if (args[i] == "--data") data = args[++i];
            else if (args[i] == "--seconds") seconds = float.Parse(args[++i], CultureInfo.InvariantCulture);
            else if (args[i] == "--tap") taps.Add(args[++i]);
        }
        if (data == null)
        {
            Console.Error.WriteLine("usage: Example --data DIR --seconds N [--tap LABEL]... [--video]");
            return 2;
        }
        Application.persistentDataPath = System.IO.Path.GetFullPath(data);

        SceneManager.AddScene("launch", video ? (Action)BuildVideoLaunchScene : BuildLaunchScene);
        SceneManager.AddScene("TestMain", BuildMainScene);
        EngineLoop.Boot("launch");
        EngineLoop.RunUntil(() => { Tap(taps); return false; }, seconds);

        Console.WriteLine("== screen after " + seconds + " s, scene " + SceneManager.GetActiveScene().name + " ==");
        GameObject canvas = GameObject.Find("Canvas");
        if (canvas != null) Dump(canvas.transform, 0);
        return 0;
    }

    /// <summary>The launch scene: the UI root and the launch controller.</summary>
    public static void BuildLaunchScene()
    {
        BuildCanvas();
        new GameObject("Launch", typeof(LauchController));
    }

    /// <summary>The intro-video launch scene: the UI root, a one-second video and VideoLaunch playing it.</summary>
    public static void BuildVideoLaunchScene()
    {
        BuildCanvas();
        MediaPlayer player = new GameObject("Video").AddComponent<MediaPlayer>();
        player.m_Duration = 1f;
        new GameObject("Launch").AddComponent<VideoLaunch>()._mediaPlayer = player;
    }

    /// <summary>The UI root, kept across scene loads, the size of the screen.</summary>
    static void BuildCanvas()
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(DontDestroyObject));
        ((RectTransform)canvas.transform).sizeDelta = new Vector2(Screen.width, Screen.height);
    }

    /// <summary>Scene "TestMain": the game's 2D camera (orthographic, half the design height high) and 2D root,
    /// and the object that runs the version check and update.</summary>
    public static void BuildMainScene()
    {
        Camera cam = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" }.GetComponent<Camera>();
        cam.orthographic = true;
        cam.orthographicSize = AdaptManager.BASE_SCREEN_HEIGHT / 2;
        new GameObject("Sprite_Root2D");
        new GameObject("Main", typeof(CyletiaVersionUpdate));
    }

    static HashSet<UnityEngine.UI.Button> s_shown = new HashSet<UnityEngine.UI.Button>();

    /// <summary>The user's taps: an active button under Canvas that takes clicks and whose label is one of the given ones
    /// is clicked, once, when it is still there a frame after it showed (a user sees it before tapping).</summary>
    static void Tap(List<string> labels)
    {
        GameObject canvas = GameObject.Find("Canvas");
        if (canvas == null || labels.Count == 0) return;
        var buttons = canvas.GetComponentsInChildren<UnityEngine.UI.Button>();
        var shownBefore = s_shown;
        s_shown = new HashSet<UnityEngine.UI.Button>(buttons);
        foreach (var button in buttons)
        {
            var label = button.GetComponentInChildren<UnityEngine.UI.Text>();
            if (shownBefore.Contains(button) && button.IsInteractable() && label != null && labels.Remove(label.text))
            {
                Console.WriteLine("== tap \"" + label.text + "\" ==");
                button.onClick.Invoke();
                return;
            }
        }
    }

    /// <summary>What a renderer would show: the active objects and their texts.</summary>
    static void Dump(Transform t, int depth)
    {
        if (!t.gameObject.activeInHierarchy) return;
        var text = t.GetComponent<UnityEngine.UI.Text>();
        Console.WriteLine(new string(' ', depth * 2) + t.name + (text != null && text.text.Length > 0 ? ": " + text.text.Replace("\n", " / ") : ""));
        for (int i = 0; i < t.childCount; i++) Dump(t.GetChild(i), depth + 1);
    }
}
