namespace Core
{
    /// <summary>
    /// A plain class created once on first use. Initialize runs once on creation; when it reports
    /// failure, Start runs it again.
    /// </summary>
    public class Singleton<T> where T : Singleton<T>, new()
    {
        private static T s_instance;
        private static readonly object s_lock = new object();
        private bool mInitialized;

        public static T Instance()
        {
            lock (s_lock)
            {
                if (s_instance == null)
                {
                    s_instance = new T();
                    s_instance.mInitialized = s_instance.Initialize(s_instance);
                }
                return s_instance;
            }
        }

        public static void DestroyInstance()
        {
            lock (s_lock)
            {
                s_instance = null;
            }
        }

        public void Start()
        {
            if (!mInitialized)
            {
                mInitialized = Initialize((T)this);
            }
        }

        protected virtual bool Initialize(T instance)
        {
            return true;
        }
    }
}
