using System;
using System.Collections.Generic;
using UnityEngine;

namespace TalkingSDK
{
    /// <summary>
    /// Runs work posted from any thread (the plug-ins' Java threads) on the main thread, in the order
    /// posted, at the next Update of its own GameObject, which survives scene loads.
    /// </summary>
    public class UnityDispatcher : MonoBehaviour
    {
        private static readonly Queue<Action> s_tasks = new Queue<Action>();
        private static UnityDispatcher s_instance;

        [RuntimeInitializeOnLoadMethod]
        private static void Init()
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("UnityDispatcher");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<UnityDispatcher>();
            }
        }

        public static void PostTask(Action task)
        {
            lock (s_tasks)
            {
                s_tasks.Enqueue(task);
            }
            // Made at start-up; made here when the first task comes before that (on the main thread).
            Init();
        }

        private void Update()
        {
            while (true)
            {
                Action task;
                lock (s_tasks)
                {
                    if (s_tasks.Count == 0)
                    {
                        return;
                    }
                    task = s_tasks.Dequeue();
                }
                try
                {
                    task();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}
