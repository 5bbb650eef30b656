// Stand-in for spine-unity's Spine.Unity.SkeletonRenderer (a skeleton drawn as a mesh) and its two callback
// types; the game names only the callbacks. Nothing is drawn.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
    }
}
