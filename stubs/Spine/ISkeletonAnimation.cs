// Stand-in for spine-unity's Spine.Unity.ISkeletonAnimation (a component that animates a skeleton) and
// UpdateBonesDelegate, the callback it raises around a bone update.
namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public interface ISkeletonAnimation
    {
    }
}
