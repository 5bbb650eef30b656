// Stand-in for spine-unity's Spine.Unity.SkeletonRendererInstruction: what a SkeletonRenderer is to draw;
// the game names it only as the argument of SkeletonRenderer.InstructionDelegate.
namespace Spine.Unity
{
    public class SkeletonRendererInstruction
    {
    }
}
