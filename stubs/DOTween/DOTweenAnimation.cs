// Stand-in for DOTween Pro's DOTweenAnimation component, of which the game uses only the two enums that
// name what an animation does and what it targets.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public enum AnimationType
        {
            None, Move, LocalMove, Rotate, LocalRotate, Scale, Color, Fade, Text, PunchPosition, PunchRotation, PunchScale,
            ShakePosition, ShakeRotation, ShakeScale, CameraAspect, CameraBackgroundColor, CameraFieldOfView, CameraOrthoSize,
            CameraPixelRect, CameraRect, UIWidthHeight
        }

        public enum TargetType
        {
            Unset, Camera, CanvasGroup, Image, Light, RectTransform, Renderer, SpriteRenderer, Rigidbody, Rigidbody2D, Text,
            Transform, tk2dBaseSprite, tk2dTextMesh, TextMeshPro, TextMeshProUGUI
        }
    }
}
