using UnityEngine;

namespace Game
{
    /// <summary>
    /// A component found in the scene on first use, or else created on its own GameObject that
    /// survives scene loads. Subclasses keep their own Awake and OnDestroy.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T s_instance;

        public static T Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = FindObjectOfType<T>();
                    if (s_instance == null)
                    {
                        GameObject go = new GameObject(typeof(T).Name);
                        DontDestroyOnLoad(go);
                        s_instance = go.AddComponent<T>();
                    }
                }
                return s_instance;
            }
        }
    }
}
