// Stand-in for UnityEngine.Camera: its settings and the screen/world mappings of a camera with no renderer.
namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public static Camera main
        {
            get
            {
                foreach (Camera c in Object.FindObjectsOfType<Camera>()) if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float depth { get; set; }
        public Color backgroundColor { get; set; } = Color.black;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture { get; set; }

        /// <summary>Renders into targetTexture (the screen when null). With no renderer, only the clear is done: solid colour and skybox fill with backgroundColor.</summary>
        public void Render()
        {
            RenderTexture target = targetTexture ?? RenderTexture.screen;
            if (clearFlags == CameraClearFlags.SolidColor || clearFlags == CameraClearFlags.Skybox) target.Clear(backgroundColor);
        }
        /// <summary>
        /// This is always the screen's ratio here, e.g. 1280/720 ≈ 1.78, while Unity's aspect can
        /// be set and follows the viewport rect and targetTexture.
        /// </summary>
        public float aspect => (float)Screen.width / Screen.height;

        float HalfHeightAt(float distance) =>
            orthographic ? orthographicSize : distance * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 v = transform.InverseTransformPoint(world);
            float half = HalfHeightAt(v.z);
            if (half == 0f) return new Vector3(Screen.width / 2f, Screen.height / 2f, v.z);
            return new Vector3((v.x / (half * aspect) + 1f) * 0.5f * Screen.width, (v.y / half + 1f) * 0.5f * Screen.height, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            float half = HalfHeightAt(screen.z);
            var local = new Vector3((screen.x / Screen.width * 2f - 1f) * half * aspect, (screen.y / Screen.height * 2f - 1f) * half, screen.z);
            return transform.TransformPoint(local);
        }
        public Vector3 WorldToViewportPoint(Vector3 world)
        {
            Vector3 s = WorldToScreenPoint(world);
            return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        }
        public Vector3 ViewportToScreenPoint(Vector3 vp) => new Vector3(vp.x * Screen.width, vp.y * Screen.height, vp.z);
    }
}
