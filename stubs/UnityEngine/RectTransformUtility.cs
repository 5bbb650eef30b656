// Stand-in for UnityEngine.RectTransformUtility: screen <-> rectangle mappings. With no camera (an
// overlay canvas) a screen pixel is a point of the root canvas, counted from its lower-left corner;
// with a camera the camera's own mapping is used.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        static RectTransform RootCanvasRect(Transform t)
        {
            Canvas c = t.GetComponentInParent<Canvas>();
            return c != null ? c.rootCanvas.transform as RectTransform : null;
        }

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) =>
            cam != null ? (Vector2)cam.WorldToScreenPoint(worldPoint) : (Vector2)worldPoint;

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            if (cam != null)
            {
                // Unlike Unity, which intersects the ray with the rectangle's own plane and
                // returns false on a miss, this uses the rectangle's depth along the camera's
                // forward axis and always succeeds.
                float depth = Vector3.Dot(rect.position - cam.transform.position, cam.transform.forward);
                worldPoint = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, depth));
                return true;
            }
            RectTransform root = RootCanvasRect(rect);
            worldPoint = root == null ? (Vector3)screenPoint : root.TransformPoint(screenPoint + root.rect.min);
            worldPoint.z = rect.position.z;
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out Vector3 world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam) =>
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out Vector2 local) && rect.rect.Contains(local);
    }
}
