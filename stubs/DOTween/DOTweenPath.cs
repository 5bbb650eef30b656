// Stand-in for DOTween Pro's DOTweenPath component; the game names it only in Action<DOTweenPath>.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenPath : MonoBehaviour
    {
    }
}
