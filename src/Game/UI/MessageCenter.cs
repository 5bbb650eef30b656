using System;
using System.Collections.Generic;
using Core;

namespace Game.UI
{
    /// <summary>
    /// Hands named messages to the listeners registered for them. UnInstall drops every listener, as the
    /// app ends, so that nothing is called while it shuts down.
    /// </summary>
    public class MessageCenter : Singleton<MessageCenter>
    {
        private readonly Dictionary<string, Action<object>> mListeners = new Dictionary<string, Action<object>>();

        public void AddListener(string name, Action<object> listener)
        {
            Action<object> listeners;
            mListeners.TryGetValue(name, out listeners);
            mListeners[name] = listeners + listener;
        }

        public void Dispatch(string name, object data)
        {
            Action<object> listeners;
            if (mListeners.TryGetValue(name, out listeners) && listeners != null)
            {
                listeners(data);
            }
        }

        public void UnInstall()
        {
            mListeners.Clear();
        }
    }
}
