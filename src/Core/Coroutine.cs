using UnityEngine;

namespace Core
{
    /// <summary>
    /// The shared host of coroutines that belong to no scene object: one component on its own
    /// GameObject, made on first use and kept across scene loads.
    /// </summary>
    public class Coroutine : MonoBehaviour
    {
        private static Coroutine s_instance;

        public static Coroutine Instance()
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("Coroutine");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<Coroutine>();
            }
            return s_instance;
        }
    }
}
