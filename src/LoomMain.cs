/*
 * Runs actions on the thread pool and collects actions in a locked list that a hidden, persistent
 * component drains on the main thread each frame. Exceptions on either side are logged and do not
 * stop other work.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs work on worker threads and hands results back to the main thread, where a hidden
/// component runs the queued actions each frame.
/// </summary>
public static class LoomMain
{
    public static int maxThreads = 8;
    public static int numThreads;

    private static readonly List<Action> s_queue = new List<Action>();
    private static LoomPump s_pump;

    /// <summary>Creates the main-thread pump; call it from the main thread.</summary>
    public static void Initialize()
    {
        if (s_pump == null)
        {
            GameObject go = new GameObject("LoomMain");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_pump = go.AddComponent<LoomPump>();
        }
    }

    public static void RunAsync(Action action)
    {
        // Initialize creates a GameObject, so the first call, here or direct, has to come from the
        // main thread.
        Initialize();
        // Counted before queueing and uncounted in finally, so numThreads includes waiting items
        // and still drops when the action throws.
        Interlocked.Increment(ref numThreads);
        ThreadPool.QueueUserWorkItem(_ =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                Interlocked.Decrement(ref numThreads);
            }
        });
    }

    public static void QueueOnMainThread(Action action)
    {
        // Does not create the pump; queued actions wait until Initialize has run.
        lock (s_queue)
        {
            s_queue.Add(action);
        }
    }

    private static void RunQueued()
    {
        Action[] actions;
        lock (s_queue)
        {
            // Copies the list and clears it under the lock, then runs the actions outside it.
            // Worker threads are never blocked while actions run, and anything queued meanwhile
            // waits for the next frame.
            actions = s_queue.ToArray();
            s_queue.Clear();
        }
        foreach (Action action in actions)
        {
            try
            {
                // A throwing action is logged and the remaining ones still run.
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    /// <summary>
    /// Nested, so it alone calls the private RunQueued, once per frame from Update.
    /// </summary>
    private class LoomPump : MonoBehaviour
    {
        void Update()
        {
            RunQueued();
        }
    }
}
