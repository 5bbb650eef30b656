using UnityEngine;

namespace Game
{
    /// <summary>
    /// A rolling list window; known here only by the callbacks it hands to Lua: refresh the content of a
    /// child for a data index, the focus rolling onto or off a child, and the end of an automatic move.
    /// </summary>
    public class RollingWindow : MonoBehaviour
    {
        public delegate void RefreshChildContentDelegate(GameObject child, int index);
        public delegate void RollFocusDelegate(GameObject child, int index, bool focused);
        public delegate void FinishAutoMove(int index);
    }
}
