// Stand-in for UnityEngine.ICanvasRaycastFilter: a component that may refuse a UI raycast at a screen point.
namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }
}
