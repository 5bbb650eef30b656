/*
 * An in-game log console that subscribes to Unity's log callback in Awake, stores up to 1000
 * entries, merges a message identical to the previous one into a repeat count, and returns the
 * entries as text from GetLogText. The drawing methods take a window ID, as GUI window callbacks
 * do. They draw a scrollable list of entry buttons coloured by log type, a stack pane for the
 * clicked entry, and Close, Clear and Collapse controls. One instance is reached through ins,
 * which finds or creates it on demand until the application quits.
 */
using System.Collections.Generic;
using UnityEngine;

public class Consoler : MonoBehaviour
{
    private static Consoler _ins;
    public static Consoler ins
    {
        get
        {
            // Once OnApplicationQuit has cleared alive, this returns null instead of creating a
            // new object during shutdown.
            if (_ins == null && alive)
            {
                // An existing Consoler in the scene is preferred; only when none is found is a
                // holder object made, named after the type and kept across scene loads.
                _ins = FindObjectOfType<Consoler>();
                if (_ins == null)
                {
                    var holder = new GameObject(string.Format("[MONO_SINGLETON<{0}>]",typeof(Consoler).Name));

                    // 默认DontDestroyOnLoad
                    DontDestroyOnLoad(holder);
                    // AddComponent runs Awake on the new component at once, so it is already
                    // subscribed to logs when ins returns it.
                    _ins = holder.AddComponent<Consoler>();
                }
            }
            return _ins;
        }
    }
    //控制台当前是否可见，默认显示
    public bool b_visible = true;
    //字体大小
    int font_size = 20;

    /// <summary>
    /// Oldest first; a run of identical consecutive messages is one entry whose count grows.
    /// </summary>
    private readonly List<LogInfo> logs = new List<LogInfo>();
    /// <summary>
    /// Built in Awake after InitGUIStyle, because it holds references to the styles, which must
    /// exist first.
    /// </summary>
    private Dictionary<LogType, GUIStyle> log_style_map;
    //日志上限数量
    const int max_log_num = 1000;
    //警告数量
    int log_num_warning = 0;
    //错误数量
    int log_num_error = 0;
    /// <summary>
    /// Holds the list entry that was last clicked, and is the default value until then; the stack
    /// pane shows its message and trace.
    /// </summary>
    LogInfo cur_select_log = new LogInfo();
    bool collapse = false;//折叠功能

    public struct LogInfo
    {
        public string message;
        public string stack_trace;
        public LogType log_type;
        /// <summary>
        /// Number of consecutive identical messages merged into this entry, starting at 1.
        /// </summary>
        public int count;
    }

    static private bool alive = true;

    static readonly GUIContent clear_label = new GUIContent("Clear", "Clear the contents of the console.");

    static readonly GUIContent collapse_label = new GUIContent("Collapse", "Hide repeated messages.");

    /// <summary>
    /// Handed to GUI.DragWindow, so only the top 20 pixels drag the window; the 10000 width covers
    /// any screen.
    /// </summary>
    readonly Rect title_bar_rect = new Rect(0, 0, 10000, 20);

    /// <summary>
    /// The screen size is read once, in Awake (the engine refuses it in a field initializer). The
    /// list window fills the screen above the 200-pixel stack pane.
    /// </summary>
    Rect window_rect;

    Rect window_log_stack_rect;

    GUIStyle non_style, text_white_style, text_yellow_style, text_red_style, text_wrap_style;
    Vector2 scroll_position;
    const string window_title = "Console";
    const int margin = 0;
    Vector2 window_log_stack_scroll_position;
    static int window_log_stack_height = 200;

    private void OnApplicationQuit()
    {
        // Clearing alive keeps ins from recreating the console while objects are torn down.
        alive = false;
        if(_ins)
        {
            _ins = null;
        }        
    }

    void Awake()
    {
        window_rect = new Rect(0, 0, Screen.width, Screen.height - window_log_stack_height);
        // On a 1080x1920 screen the list window is 1080x1720 at the top and this pane starts at
        // y=1720, 200 pixels high.
        window_log_stack_rect = new Rect(0, Screen.height - window_log_stack_height, Screen.width, window_log_stack_height);
        // Undone in OnDestroy, so the static event does not keep calling a destroyed console.
        Application.logMessageReceived += AddLog;
        InitGUIStyle();

        log_style_map = new Dictionary<LogType, GUIStyle>()
        {
            {LogType.Assert , text_white_style},
            {LogType.Log , text_white_style},
            {LogType.Warning , text_yellow_style},
            {LogType.Error , text_red_style},
            {LogType.Exception , text_red_style},
        };
    }
    //计算FPS的变量
    [HideInInspector]
    public float fps;
    /// <summary>
    /// Seconds of real time between recalculations of fps.
    /// </summary>
    public float update_interval = 0.5f;
    private float start_time;
    private int frame_count;
    void Start()
    {
        start_time = Time.realtimeSinceStartup;
        frame_count = 0;
    }
    void JudueFinger()
    {
        // Reads only the first touch's movement since the last update: 180 pixels or more upward
        // shows the console, 160 or more downward hides it, and anything in between changes
        // nothing.
        if (Input.touchCount > 0)
        {
            if ((Input.GetTouch(0).deltaPosition).y >= 180)
            { 
                b_visible = true;
            }
            else if ((Input.GetTouch(0).deltaPosition).y <= -160)
            {
                b_visible = false;
            }
        }
    }
    void JudueFps()
    {
        // realtimeSinceStartup ignores timeScale; for example, 30 frames over 0.52 seconds gives
        // fps of about 57.7.
        frame_count++;
        if (Time.realtimeSinceStartup > start_time + update_interval)
        {
            fps = frame_count / (Time.realtimeSinceStartup - start_time);
            frame_count = 0;
            start_time = Time.realtimeSinceStartup;
        }
    }
    private void OnDestroy()
    {
        Application.logMessageReceived -= AddLog;

    }

    void AddLog(string msg, string stack_trace, LogType log_type)
    {
        // The counters are raised before the duplicate check, so merged repeats are counted too.
        if (log_type == LogType.Warning)
            ++log_num_warning;
        else if (log_type == LogType.Error || log_type == LogType.Exception)
            ++log_num_error;

        // Only the last entry is compared: A, A, B gives A with count 2 and then B, while A, B, A
        // gives three entries.
        if (logs.Count > 0)
        {
            var last_log = logs[logs.Count - 1];
            if (last_log.message == msg)
            {
                // LogInfo is a struct, so this changes a copy, and the next line writes it back or
                // the count would be lost.
                ++last_log.count;
                logs[logs.Count - 1] = last_log;
                return;
            }
        }
        // A merged repeat keeps the stack trace of the first message.
        logs.Add(new LogInfo { message = msg, stack_trace = stack_trace, log_type = log_type, count = 1 });



        //限制日志上限
        if (logs.Count > max_log_num)
            logs.RemoveAt(0);
    }

    /// <summary>The collected messages, oldest first, one a line: type, repeat count above 1, message.</summary>
    public string GetLogText()
    {
        // For example, a warning seen three times becomes the line "Warning [3] low memory".
        var text = new System.Text.StringBuilder();
        foreach (LogInfo log in logs)
            text.AppendLine(log.log_type + (log.count > 1 ? " [" + log.count + "] " : " ") + log.message);
        return text.ToString();
    }

    /// <summary>
    /// The five styles share font size, alignment, overflow clipping and no background; they differ
    /// in text colour, and the wrap style used by the stack pane also wraps long text.
    /// </summary>
    void InitGUIStyle()
    {
        non_style = new GUIStyle();
        non_style.clipping = TextClipping.Overflow;
        non_style.border = new RectOffset(0, 0, 0, 0);
        non_style.normal.background = null;
        non_style.fontSize = font_size;
        non_style.alignment = TextAnchor.MiddleLeft;

        text_white_style = new GUIStyle();
        text_white_style.clipping = TextClipping.Overflow;
        text_white_style.border = new RectOffset(0, 0, 0, 0);
        text_white_style.normal.background = null;
        text_white_style.fontSize = font_size;
        text_white_style.alignment = TextAnchor.MiddleLeft;
        text_white_style.normal.textColor = Color.white;

        text_yellow_style = new GUIStyle();
        text_yellow_style.clipping = TextClipping.Overflow;
        text_yellow_style.border = new RectOffset(0, 0, 0, 0);
        text_yellow_style.normal.background = null;
        text_yellow_style.fontSize = font_size;
        text_yellow_style.alignment = TextAnchor.MiddleLeft;
        text_yellow_style.normal.textColor = Color.yellow;

        text_red_style = new GUIStyle();
        text_red_style.clipping = TextClipping.Overflow;
        text_red_style.border = new RectOffset(0, 0, 0, 0);
        text_red_style.normal.background = null;
        text_red_style.fontSize = font_size;
        text_red_style.alignment = TextAnchor.MiddleLeft;
        text_red_style.normal.textColor = Color.red;

        text_wrap_style = new GUIStyle();
        text_wrap_style.clipping = TextClipping.Overflow;
        text_wrap_style.border = new RectOffset(0, 0, 0, 0);
        text_wrap_style.normal.background = null;
        text_wrap_style.fontSize = font_size;
        text_wrap_style.alignment = TextAnchor.MiddleLeft;
        text_wrap_style.wordWrap = true;
        text_wrap_style.normal.textColor = Color.white;
    }

    void DrawConsoleWindow(int windowID)
    {
        DrawLogsList();
        DrawToolbar();

        // Called after the controls so that they take clicks in the title strip first.
        GUI.DragWindow(title_bar_rect);
    }

    void DrawLogStackWindow(int window_id)
    {
        window_log_stack_scroll_position = GUILayout.BeginScrollView(window_log_stack_scroll_position);

        GUILayout.Label(cur_select_log.message, text_wrap_style);

        GUILayout.Label(cur_select_log.stack_trace, text_wrap_style);

        GUILayout.EndScrollView();
    }

    void DrawLogsList()
    {
        scroll_position = GUILayout.BeginScrollView(scroll_position);
        for (int i = 0; i < logs.Count; ++i)
        {
            var log = logs[i];
            // With collapse on, an entry whose message matches the one before it is left out of
            // the list.
            if (collapse && i > 0)
            {
                var previous_message = logs[i - 1].message;
                if (log.message == previous_message)
                    continue;
            }

            GUIStyle style = text_white_style;
            // Every LogType value has an entry in the map, so the lookup supplies the colour.
            log_style_map.TryGetValue(log.log_type, out style);
            var msg = log.message;
            if (log.count > 1)
            {
                // For example, count 3 and message "x" show as "[3] x".
                msg = string.Format("[{0}] {1}", log.count, log.message);
            }
            // Clicking an entry makes it the one shown in the stack pane.
            if (GUILayout.Button(msg, style,GUILayout.Width(Screen.width - 40)))
                cur_select_log = log;

        }
        GUILayout.EndScrollView();
        GUI.contentColor = Color.white;
    }

    void DrawToolbar()
    {
        if (GUI.Button(new Rect(Screen.width - 60, 0, 50, 40), "Close"))
        {
            b_visible = false;
        }

        if (GUI.Button(new Rect(Screen.width - 180, 0, 80, 24), clear_label))
        {
            // The selected entry is not cleared, so the stack pane keeps showing it.
            logs.Clear();
            log_num_warning = 0;
            log_num_error = 0;
        }

        // GUI.Toggle returns the new state each frame, so assigning it keeps the choice.
        collapse = GUI.Toggle(new Rect(Screen.width - 260, 0, 80, 24), collapse, collapse_label);
    }
}
