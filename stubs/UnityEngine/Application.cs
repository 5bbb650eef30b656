// Stand-in for UnityEngine.Application, Debug, Screen, SystemInfo and the attributes the project uses.
// Paths: dataPath is the repository's Assets/ folder (found upward from the working and base
// directories) and persistentDataPath is a setting of the host. The platform is Android, as the product.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;

        static string s_dataPath;
        static string s_persistent;
        internal static bool m_quit;
        /// <summary>Stand-in only: the URLs handed to OpenURL, in order.</summary>
        public static readonly List<string> openedURLs = new List<string>();

        /// <summary>The project's Assets folder; settable by the host.</summary>
        public static string dataPath
        {
            get { return s_dataPath ?? (s_dataPath = FindAssets()); }
            set { s_dataPath = value; }
        }
        /// <summary>A setting of the host (the example's --data); a temporary folder when unset.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_persistent == null) s_persistent = Path.Combine(Path.GetTempPath(), "game-persistent");
                Directory.CreateDirectory(s_persistent);
                return s_persistent;
            }
            set { s_persistent = value?.TrimEnd('/'); }
        }
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";

        static string FindAssets()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "Assets", "Resources")))
                        return Path.Combine(dir.FullName, "Assets").Replace('\\', '/');
            return Path.Combine(Directory.GetCurrentDirectory(), "Assets").Replace('\\', '/');
        }

        /// <summary>
        /// Settable here and Android unless the host changes it, while Unity's platform is
        /// read-only and reports the real runtime.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.example.cardgame";
        /// <summary>Settable by the host or a test.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>
        /// Unlike Unity, the process does not exit: the call only raises quitting and sends
        /// OnApplicationQuit to the behaviours of live objects, once, since m_quit makes later
        /// calls return at once.
        /// </summary>
        public static void Quit()
        {
            if (m_quit) return;
            m_quit = true;
            quitting?.Invoke();
            foreach (GameObject go in Engine.LiveObjects())
                foreach (MonoBehaviour b in go.m_components.OfType<MonoBehaviour>().ToArray())
                    Engine.SendMessage(b, "OnApplicationQuit");
        }
        /// <summary>
        /// The exit code is dropped here; Unity hands it to the operating system when the player
        /// exits.
        /// </summary>
        public static void Quit(int exitCode) => Quit();
        /// <summary>
        /// No browser opens, unlike Unity: the URL is kept in openedURLs and logged.
        /// </summary>
        public static void OpenURL(string url) { openedURLs.Add(url); Debug.Log("OpenURL " + url); }

        internal static void RaiseLog(string condition, string stack, LogType type)
        {
            logMessageReceivedThreaded?.Invoke(condition, stack, type);
            if (Thread.CurrentThread == Engine.MainThread) logMessageReceived?.Invoke(condition, stack, type);
            else Engine.s_mainQueue.Enqueue(() => logMessageReceived?.Invoke(condition, stack, type));
        }
    }

    public static class Debug
    {
        static readonly object s_lock = new object();

        static void Write(LogType type, object message)
        {
            string text = message?.ToString() ?? "Null";
            string stack = new StackTrace(2, true).ToString();
            lock (s_lock) Console.WriteLine("[" + type + "] " + text);
            Application.RaiseLog(text, stack, type);
        }
        public static void Log(object message) => Write(LogType.Log, message);
        /// <summary>
        /// The context object is ignored here; in the Unity editor it highlights the object a
        /// message refers to.
        /// </summary>
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogException(Exception e)
        {
            lock (s_lock) Console.WriteLine("[Exception] " + e);
            Application.RaiseLog(e.GetType().Name + ": " + e.Message, e.StackTrace ?? "", LogType.Exception);
        }
        public static void LogException(Exception e, Object context) => LogException(e);
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
        /// <summary>
        /// These DrawLine overloads draw nothing; Unity draws the lines in the editor's Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
    }


    /// <summary>A phone screen; width, height and dpi are settable by the host or a test.</summary>
    public static class Screen
    {
        /// <summary>
        /// Width, height and dpi are settable here, while Unity's are read-only and come from the
        /// device.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static float dpi { get; set; } = 320f;
        static ScreenOrientation s_orientation = ScreenOrientation.LandscapeLeft;
        /// <summary>The device's orientation. Turning between portrait and landscape swaps width and height, as
        /// the device does; AutoRotation keeps the current one if it is allowed, else turns to the first allowed.</summary>
        public static ScreenOrientation orientation
        {
            get { return s_orientation; }
            set
            {
                if (value == ScreenOrientation.AutoRotation)
                {
                    var allowed = new[] { autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight };
                    int current = (int)s_orientation - 1;
                    if (allowed[current] || Array.IndexOf(allowed, true) < 0) return;
                    value = (ScreenOrientation)(Array.IndexOf(allowed, true) + 1);
                }
                if (IsPortrait(value) != IsPortrait(s_orientation))
                {
                    int w = width; width = height; height = w;
                }
                s_orientation = value;
            }
        }
        static bool IsPortrait(ScreenOrientation o) => o == ScreenOrientation.Portrait || o == ScreenOrientation.PortraitUpsideDown;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static bool fullScreen { get; set; } = true;
        /// <summary>
        /// Settable here, unlike Unity's read-only safeArea; with nothing set it is the whole
        /// screen and follows later size changes.
        /// </summary>
        public static Rect safeArea { get { return s_safe ?? new Rect(0, 0, width, height); } set { s_safe = value; } }
        static Rect? s_safe;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }


    /// <summary>This machine's description, in the shape of a phone's.</summary>
    public static class SystemInfo
    {
        public static string deviceModel => "Stand-in Phone";
        public static string deviceName => Environment.MachineName;
        public static string deviceUniqueIdentifier => "stand-in-" + Environment.MachineName;
        public static string operatingSystem => "Android OS (stand-in on " + Environment.OSVersion + ")";
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
    }
    public enum BatteryStatus { Unknown = 0, Charging = 1, Discharging = 2, NotCharging = 3, Full = 4 }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    /// <summary>
    /// These constructors keep nothing, while Unity's HeaderAttribute, TooltipAttribute and
    /// RangeAttribute store their arguments in public fields (header, tooltip, min and max).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } public AddComponentMenu(string menuName, int order) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class DisallowMultipleComponent : Attribute { }
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)] public sealed class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type t0, Type t1) { m_Type0 = t0; m_Type1 = t1; }
        public RequireComponent(Type t0, Type t1, Type t2) { m_Type0 = t0; m_Type1 = t1; m_Type2 = t2; }
    }
    public enum RuntimeInitializeLoadType { AfterSceneLoad = 0, BeforeSceneLoad = 1 }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute() { }
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType) { }
    }
}
