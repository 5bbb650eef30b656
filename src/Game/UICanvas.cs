using UnityEngine;

namespace Game
{
    /// <summary>A UI canvas of the game; known here only as the argument of Action&lt;UICanvas&gt; callbacks.</summary>
    public class UICanvas : MonoBehaviour
    {
    }
}
