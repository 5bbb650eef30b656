// The host's part of the program, as the engine would supply it: the launch scene (a "Canvas" and the
// object carrying LauchController, both kept across scene loads), what scene "TestMain" holds, and the
// frame loop run for the given time. Usage: Example --data DIR --seconds N
using System;
using System.Globalization;
using System.Text;
using Game;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static int Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        string data = null;
        float seconds = 10f;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--data") data = args[i + 1];
            else if (args[i] == "--seconds") seconds = float.Parse(args[i + 1], CultureInfo.InvariantCulture);
        }
        if (data == null)
        {
            Console.Error.WriteLine("usage: Example --data DIR --seconds N");
            return 2;
        }
        Application.persistentDataPath = System.IO.Path.GetFullPath(data);

        SceneManager.AddScene("launch", BuildLaunchScene);
        SceneManager.AddScene("TestMain", BuildMainScene);
        EngineLoop.Boot("launch");
        EngineLoop.Run(seconds);

        Console.WriteLine("== screen after " + seconds + " s, scene " + SceneManager.GetActiveScene().name + " ==");
        GameObject canvas = GameObject.Find("Canvas");
        if (canvas != null) Dump(canvas.transform, 0);
        return 0;
    }

    /// <summary>The launch scene: the UI root and the launch controller.</summary>
    public static void BuildLaunchScene()
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(DontDestroyObject));
        ((RectTransform)canvas.transform).sizeDelta = new Vector2(Screen.width, Screen.height);
        new GameObject("Launch", typeof(DontDestroyObject), typeof(LauchController));
    }

    /// <summary>Scene "TestMain": the object that runs the version check and update.</summary>
    public static void BuildMainScene()
    {
        new GameObject("Main");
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
