// Stand-in for the engine's player loop. Engine (internal) keeps the live objects, runs the lifecycle
// messages, coroutines, Invoke timers and deferred destruction; EngineLoop is the stand-in's public
// driver that a host (the example, a test) uses in place of the real player: it loads the first scene,
// calls every [RuntimeInitializeOnLoadMethod] once, and runs frames.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Each Engine.Tick runs one frame in this order: it advances Time, runs actions queued for the
    /// main thread, applies pending scene loads, sends Start, sends Update, resumes waiting
    /// coroutines, fires due Invoke calls, sends LateUpdate, resumes end-of-frame coroutines,
    /// destroys objects whose Destroy delay has passed, and updates canvases. Unlike Unity, there
    /// is no fixed time step: the loop never sends FixedUpdate, and WaitForFixedUpdate resumes on
    /// the next frame, like yield return null.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>A start of the player: loads the first registered scene at once, then calls the [RuntimeInitializeOnLoadMethod] methods.</summary>
        public static void Boot(string firstScene)
        {
            Engine.MainThread = Thread.CurrentThread;
            SceneManager.LoadNow(firstScene);
            // Every [RuntimeInitializeOnLoadMethod] method runs here, after the first scene has
            // loaded, whatever load type its attribute names. Unity runs methods marked
            // BeforeSceneLoad or earlier before the scene loads.
            foreach (Type t in Engine.GameTypes())
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute), false))
                    {
                        try { m.Invoke(null, null); }
                        catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                    }
        }

        /// <summary>One frame of deltaTime seconds (scaled by Time.timeScale).</summary>
        public static void Tick(float deltaTime) => Engine.Tick(deltaTime);

        /// <summary>Runs frames in real time at the target frame rate (30 when unset) for the given seconds.</summary>
        public static void Run(float seconds) => RunUntil(() => false, seconds);

        /// <summary>Runs frames in real time until done() is true or the seconds are up; returns done().</summary>
        public static bool RunUntil(Func<bool> done, float seconds)
        {
            var clock = Stopwatch.StartNew();
            double last = 0;
            while (!done() && clock.Elapsed.TotalSeconds < seconds && !Application.m_quit)
            {
                int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
                double next = last + 1.0 / fps, now = clock.Elapsed.TotalSeconds;
                if (next > now) Thread.Sleep(TimeSpan.FromSeconds(next - now));
                now = clock.Elapsed.TotalSeconds;
                Engine.Tick((float)(now - last));
                last = now;
            }
            return done();
        }

        /// <summary>Destroys every object and clears the loop's queues, for a fresh start (tests).</summary>
        public static void Reset() => Engine.Reset();
    }

    internal static class Engine
    {
        internal static Thread MainThread = Thread.CurrentThread;
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_destroy = new List<KeyValuePair<Object, float>>();
        internal static readonly ConcurrentQueue<Action> s_mainQueue = new ConcurrentQueue<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();

        class InvokeEntry { public MonoBehaviour owner; public string method; public float at, repeat; }

        internal static void Register(GameObject go)
        {
            go.m_scene = SceneManager.GetActiveScene();
            s_objects.Add(go);
        }
        /// <summary>The types of the engine stand-in and of every loaded assembly built against it.</summary>
        internal static IEnumerable<Type> GameTypes()
        {
            Assembly engine = typeof(Object).Assembly;
            string engineName = engine.GetName().Name;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm != engine && !asm.GetReferencedAssemblies().Any(r => r.Name == engineName)) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types) yield return t;
            }
        }

        internal static IEnumerable<GameObject> LiveObjects() => s_objects.Where(g => !g.m_destroyed).ToList();
        internal static IEnumerable<GameObject> Roots() => LiveObjects().Where(g => g.transform.parent == null);

        // ---- lifecycle -------------------------------------------------------------------------------
        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (s_methods)
            {
                if (s_methods.TryGetValue((type, name), out MethodInfo m)) return m;
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .Where(x => x.Name == name && !x.IsGenericMethodDefinition && x.GetParameters().Length <= 1)
                         .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                s_methods[(type, name)] = m;
                return m;
            }
        }

        internal static object SendMessage(MonoBehaviour b, string name, object arg = null)
        {
            MethodInfo m = FindMethod(b.GetType(), name);
            if (m == null) return null;
            try
            {
                object r = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator e && b.isActiveAndEnabled) StartCoroutine(b, e);
                return r;
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        static void Awake(MonoBehaviour b) { b.m_awoken = true; SendMessage(b, "Awake"); }

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour b && c.gameObject.activeInHierarchy)
            {
                Awake(b);
                if (b.enabled && !b.m_destroyed && !b.m_onEnabled) { b.m_onEnabled = true; SendMessage(b, "OnEnable"); }
            }
        }

        internal static void RefreshActivation(GameObject go)
        {
            bool active = go.activeInHierarchy;
            foreach (MonoBehaviour b in go.m_components.OfType<MonoBehaviour>().ToArray())
            {
                if (b.m_destroyed) continue;
                if (active)
                {
                    if (!b.m_awoken) Awake(b);
                    if (b.enabled && !b.m_onEnabled && !b.m_destroyed && go.activeInHierarchy) { b.m_onEnabled = true; SendMessage(b, "OnEnable"); }
                }
                else if (b.m_onEnabled)
                {
                    b.m_onEnabled = false;
                    SendMessage(b, "OnDisable");
                    StopAllCoroutines(b);
                }
            }
            foreach (Transform child in go.transform.m_children.ToArray()) RefreshActivation(child.gameObject);
        }

        internal static void RefreshEnabled(Behaviour c)
        {
            if (!(c is MonoBehaviour b) || b.m_gameObject == null || b.m_destroyed) return;
            if (b.isActiveAndEnabled && !b.m_onEnabled)
            {
                if (!b.m_awoken) Awake(b);
                b.m_onEnabled = true; SendMessage(b, "OnEnable");
            }
            else if (!b.isActiveAndEnabled && b.m_onEnabled) { b.m_onEnabled = false; SendMessage(b, "OnDisable"); }
        }

        internal static void ParentChanged(GameObject go)
        {
            if (!go.m_isAsset) RefreshActivation(go);
        }

        // ---- destruction -----------------------------------------------------------------------------
        internal static void ScheduleDestroy(Object o, float t) { lock (s_destroy) s_destroy.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

        internal static void DestroyNow(Object o)
        {
            if (o.m_destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.m_children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.m_components.ToArray()) if (!(c is Transform)) DestroyComponent(c);
                go.transform.m_parent?.m_children.Remove(go.transform);
                go.transform.m_destroyed = true;
                go.m_destroyed = true;
                s_objects.Remove(go);
            }
            else if (o is Transform) DestroyNow(((Transform)o).gameObject);
            else if (o is Component c) { DestroyComponent(c); c.m_gameObject?.m_components.Remove(c); }
            else o.m_destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_destroyed) return;
            if (c is MonoBehaviour b)
            {
                if (b.m_onEnabled) { b.m_onEnabled = false; SendMessage(b, "OnDisable"); }
                StopAllCoroutines(b);
                CancelInvoke(b, null);
                if (b.m_awoken) SendMessage(b, "OnDestroy");
            }
            c.m_destroyed = true;
        }

        // ---- Instantiate -----------------------------------------------------------------------------
        internal static GameObject Clone(GameObject src, Transform parent, bool worldPositionStays)
        {
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, map);
            root.name = src.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)pair.Value, map);
            root.transform.m_parent = null;
            if (parent != null) root.transform.SetParent(parent, worldPositionStays);
            else RefreshActivation(root);
            return root;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, false) { m_activeSelf = false, layer = src.layer, tag = src.tag };
            map[src] = go;
            if (src.transform is RectTransform)
            {
                var rt = new RectTransform();
                go.AttachComponent(rt);
            }
            src.transform.CopyLocal(go.transform);
            map[src.transform] = go.transform;
            foreach (Component c in src.m_components)
            {
                if (c is Transform || c.m_destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                go.AttachComponent(nc);
                map[c] = nc;
            }
            foreach (Transform child in src.transform.m_children)
            {
                GameObject cc = CloneTree(child.gameObject, map);
                cc.transform.m_parent = go.transform;
                go.transform.m_children.Add(cc.transform);
            }
            go.m_activeSelf = src.m_activeSelf;
            return go;
        }

        static readonly HashSet<Type> s_baseTypes = new HashSet<Type> { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour) };

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            bool engineType = src.GetType().Assembly == typeof(Object).Assembly;
            for (Type t = src.GetType(); t != null && !s_baseTypes.Contains(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField)) || engineType;
                    if (!serialized) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), f.GetValue(dst), map));
                }
        }

        internal static object CopyValue(object v, object current, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out Object m) ? m : o;
                case string _: return v;
                // A UnityEvent field keeps the clone's own instance, or gets a new empty one, so
                // no listeners are carried over from the source. Unity copies the persistent
                // listeners set up in the inspector, though not the ones added at runtime.
                case Events.UnityEventBase _: return current ?? Activator.CreateInstance(v.GetType());
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), null, map), i);
                    return na;
                case IList l when v.GetType().IsGenericType:
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (object e in l) nl.Add(CopyValue(e, null, map));
                    return nl;
                case Delegate _: return current;
            }
            if (v.GetType().IsDefined(typeof(SerializableAttribute), false) && !v.GetType().IsValueType)
                return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, null);
            return v;
        }

        // ---- coroutines ------------------------------------------------------------------------------
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner?.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, root = routine };
            co.stack.Push(routine);
            s_coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            co.lastFrame = Time.frameCount;
            co.wait = Coroutine.Wait.None;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(co); return; }
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) Finish(co);
                    continue;
                }
                object cur = top.Current;
                switch (cur)
                {
                    case null: co.wait = Coroutine.Wait.NextFrame; return;
                    case WaitForEndOfFrame _: co.wait = Coroutine.Wait.EndOfFrame; return;
                    case WaitForFixedUpdate _: co.wait = Coroutine.Wait.NextFrame; return;
                    case WaitForSeconds w: co.wait = Coroutine.Wait.Time; co.until = Time.time + w.m_Seconds; return;
                    case Coroutine c: co.wait = Coroutine.Wait.Other; co.waitOn = c; return;
                    case AsyncOperation op: co.wait = Coroutine.Wait.Other; co.waitOn = op; return;
                    case IEnumerator e: co.stack.Push(e); continue;
                    default: co.wait = Coroutine.Wait.NextFrame; return;
                }
            }
        }

        static void Finish(Coroutine co) { co.done = true; s_coroutines.Remove(co); }

        static bool Ready(Coroutine co)
        {
            switch (co.wait)
            {
                case Coroutine.Wait.NextFrame: return co.lastFrame < Time.frameCount;
                case Coroutine.Wait.Time: return Time.time >= co.until;
                case Coroutine.Wait.Other:
                    return co.waitOn is Coroutine c ? c.done : ((AsyncOperation)co.waitOn).isDone;
                default: return false;
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine co)
        {
            if (co != null && co.owner == owner) Finish(co);
        }
        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in s_coroutines.Where(c => c.owner == owner && c.root == routine).ToList()) Finish(co);
        }
        internal static void StopCoroutine(MonoBehaviour owner, string name)
        {
            foreach (Coroutine co in s_coroutines.Where(c => c.owner == owner && c.root.GetType().Name.Contains("<" + name + ">")).ToList())
                Finish(co);
        }
        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_coroutines.Where(c => c.owner == owner).ToList()) Finish(co);
        }

        // ---- Invoke ----------------------------------------------------------------------------------
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat) =>
            s_invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            s_invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));
        internal static bool IsInvoking(MonoBehaviour owner, string method) =>
            s_invokes.Any(i => i.owner == owner && (method == null || i.method == method));

        // ---- the frame -------------------------------------------------------------------------------
        static List<MonoBehaviour> Behaviours() =>
            LiveObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.m_components.OfType<MonoBehaviour>()).ToList();

        internal static void Tick(float dt)
        {
            MainThread = Thread.CurrentThread;
            Time.Advance(dt);
            while (s_mainQueue.TryDequeue(out Action a))
            {
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            SceneManager.ProcessPending();

            foreach (MonoBehaviour b in Behaviours())
                if (b && b.isActiveAndEnabled && !b.m_started) { b.m_started = true; SendMessage(b, "Start"); }
            foreach (MonoBehaviour b in Behaviours())
                if (b && b.isActiveAndEnabled && b.m_started) SendMessage(b, "Update");

            foreach (Coroutine co in s_coroutines.ToList())
                if (!co.done && co.wait != Coroutine.Wait.EndOfFrame && Ready(co)) Step(co);

            foreach (InvokeEntry inv in s_invokes.ToList())
            {
                if (!s_invokes.Contains(inv) || Time.time < inv.at) continue;
                if (!inv.owner) { s_invokes.Remove(inv); continue; }
                if (inv.repeat > 0f) inv.at += inv.repeat; else s_invokes.Remove(inv);
                SendMessage(inv.owner, inv.method);
            }

            foreach (MonoBehaviour b in Behaviours())
                if (b && b.isActiveAndEnabled && b.m_started) SendMessage(b, "LateUpdate");

            foreach (Coroutine co in s_coroutines.ToList())
                if (!co.done && co.wait == Coroutine.Wait.EndOfFrame) Step(co);

            List<KeyValuePair<Object, float>> due;
            lock (s_destroy) { due = s_destroy.Where(d => d.Value <= Time.time).ToList(); s_destroy.RemoveAll(d => d.Value <= Time.time); }
            foreach (var d in due) DestroyNow(d.Key);
            Canvas.ForceUpdateCanvases();
        }

        internal static void Reset()
        {
            foreach (GameObject go in Roots().ToList()) DestroyNow(go);
            s_coroutines.Clear(); s_invokes.Clear();
            lock (s_destroy) s_destroy.Clear();
            while (s_mainQueue.TryDequeue(out _)) { }
            SceneManager.ResetScenes();
            Application.m_quit = false;
        }

        internal static void UnloadSceneObjects()
        {
            foreach (GameObject go in Roots().Where(g => !g.m_dontDestroy).ToList()) DestroyNow(go);
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { None, NextFrame, EndOfFrame, Time, Other }
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal Wait wait;
        internal float until;
        internal object waitOn;
        internal int lastFrame;
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_until;
        /// <summary>
        /// The end time is fixed when the instance is built, so setting waitTime later or yielding
        /// the same instance again does not restart the wait. Unity's version sets its end time
        /// when the wait is first checked and clears it on Reset.
        /// </summary>
        public WaitForSecondsRealtime(float time) { waitTime = time; m_until = Time.realtimeSinceStartup + time; }
        public float waitTime { get; set; }
        public override bool keepWaiting => Time.realtimeSinceStartup < m_until;
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_pred;
        public WaitUntil(Func<bool> predicate) { m_pred = predicate; }
        public override bool keepWaiting => !m_pred();
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_pred;
        public WaitWhile(Func<bool> predicate) { m_pred = predicate; }
        public override bool keepWaiting => m_pred();
    }

    public class AsyncOperation : YieldInstruction
    {
        internal Func<bool> m_isDone = () => true;
        internal Func<float> m_progress;
        public bool isDone => m_isDone();
        public float progress => m_progress != null ? m_progress() : (isDone ? 1f : 0f);
        public int priority { get; set; }
        /// <summary>
        /// This is a plain event. A handler added after the operation is done is never called.
        /// Unity calls such a handler at once.
        /// </summary>
        public event Action<AsyncOperation> completed;
        internal void RaiseCompleted() => completed?.Invoke(this);
    }

    public static class Time
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup => (float)s_clock.Elapsed.TotalSeconds;

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            // deltaTime is never capped here. Unity clamps each frame's step to
            // Time.maximumDeltaTime, which is a third of a second by default.
            deltaTime = dt * timeScale;
            time += deltaTime;
            unscaledTime += dt;
        }
    }
}
