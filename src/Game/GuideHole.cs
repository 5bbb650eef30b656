/*
 * Cuts a rectangular hole in a guide overlay around a target UI element. SetTarget projects the
 * target's corners to screen pixels and keeps their bounding rectangle. It then sends the
 * rectangle's center and size to the Image material's _Hole vector. As a raycast filter, the
 * overlay blocks only events from its own camera that fall outside that rectangle.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class GuideHole : MonoBehaviour, ICanvasRaycastFilter
    {
        [SerializeField] RectTransform target;
        public Camera cam;
        public Button BlockButton;
        private Rect rect;

        void Awake()
        {
            if (cam == null)
            {
                // Falls back to the root canvas's world camera, which SetTarget projects with and
                // IsRaycastLocationValid compares against.
                cam = GetComponentInParent<Canvas>().rootCanvas.worldCamera;
            }
        }

        void OnValidate()
        {
            // The hole is recomputed on inspector edits only when both target and camera are
            // assigned.
            if (target && cam)
                SetTarget(target);
        }

        public void SetTarget(RectTransform rect)
        {
            //不考虑锚点和旋转
            Vector3[] worldCorners = new Vector3[4];
            rect.GetWorldCorners(worldCorners);
            // The corners' smallest and largest screen x and y give the rectangle in screen pixels.
            Vector2 bottomLeft = new Vector2(int.MaxValue, int.MaxValue);
            Vector2 topRight = new Vector2(0, 0);
            for (int i = 0; i < worldCorners.Length; i++)
            {
                worldCorners[i] = cam.WorldToScreenPoint(worldCorners[i]);
                if (worldCorners[i].x < bottomLeft.x)
                    bottomLeft.x = worldCorners[i].x;
                if (worldCorners[i].y < bottomLeft.y)
                    bottomLeft.y = worldCorners[i].y;
                if (worldCorners[i].x > topRight.x)
                    topRight.x = worldCorners[i].x;
                if (worldCorners[i].y > topRight.y)
                    topRight.y = worldCorners[i].y;
            }
            //长宽
            Vector2 size = topRight - bottomLeft;

            // Example: screen corners (100,200), (100,300), (250,300), (250,200) give bottomLeft
            // (100,200) and size (150,100), so _Hole becomes (175, 250, 150, 100).
            this.rect = new Rect(bottomLeft, size);
            SetPosition(this.rect);

        }

        public void SetPosition(Rect rectInScreen)
        {
            GetComponent<Image>().material.SetVector("_Hole", new Vector4(rectInScreen.center.x, rectInScreen.center.y, rectInScreen.width, rectInScreen.height));
        }

        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            // Returning false means this graphic is not hit, so events from another camera, or
            // inside the hole, reach what lies beneath.
            if (eventCamera != cam)
                return false;
            return !rect.Contains(sp);
        }
    }
}
