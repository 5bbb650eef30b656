// Stand-in for the uGUI visual components (UnityEngine.UI): Graphic, Text, Image and the Selectable/Button
// input widgets. They hold their state and raise their events; there is no renderer. A graphic marked
// dirty rebuilds its mesh when the canvases update (once a frame, or Canvas.ForceUpdateCanvases): its
// OnPopulateMesh fills a VertexHelper, every IMeshModifier on the object (enabled or not, as in uGUI)
// modifies it, and the result goes to the CanvasRenderer. Text's mesh does not use its font: each character is a box fontSize/2 wide and fontSize high.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }
        public virtual bool IsActive() => isActiveAndEnabled;
        public bool IsDestroyed() => this == null;
    }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour
    {
        static Material s_DefaultUI;
        [SerializeField] protected Material m_Material;
        [SerializeField] protected Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        [NonSerialized] bool m_VertsDirty;
        public virtual Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        public CanvasRenderer canvasRenderer => GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>();
        /// <summary>The material every UI graphic shares unless it is given its own.</summary>
        public static Material defaultGraphicMaterial => s_DefaultUI ?? (s_DefaultUI = new Material("Default UI Material"));
        public virtual Material defaultMaterial => defaultGraphicMaterial;
        public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { m_Material = value; SetMaterialDirty(); } }
        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterGraphic(this);
        }
        /// <summary>
        /// Both are empty here, so changing a sprite or material starts no layout or material
        /// update; in uGUI they register the graphic for a layout rebuild and a material update.
        /// </summary>
        public virtual void SetLayoutDirty() { }
        public virtual void SetMaterialDirty() { }
        protected override void OnEnable() { SetAllDirty(); }
        /// <summary>
        /// The rectangle is returned unchanged here, whereas uGUI snaps it to screen pixels when
        /// the canvas is pixel perfect.
        /// </summary>
        public Rect GetPixelAdjustedRect() => rectTransform.rect;

        internal void RebuildIfDirty()
        {
            if (!m_VertsDirty || !IsActive()) return;
            m_VertsDirty = false;
            UpdateGeometry();
        }

        protected virtual void UpdateGeometry()
        {
            var vh = new VertexHelper();
            Rect r = rectTransform.rect;
            if (r.width >= 0 && r.height >= 0) OnPopulateMesh(vh);
            foreach (IMeshModifier m in GetComponents<IMeshModifier>()) m.ModifyMesh(vh);
            var mesh = new Mesh();
            vh.FillMesh(mesh);
            canvasRenderer.SetMesh(mesh);
        }

        /// <summary>One quad over the rectangle in the graphic's colour.</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            vh.Clear();
            AddQuad(vh, r, new Vector4(0, 0, 1, 1), color);
        }

        internal static void AddQuad(VertexHelper vh, Rect r, Vector4 uv, Color32 c)
        {
            int i = vh.currentVertCount;
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(uv.x, uv.y));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(uv.x, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(uv.z, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(uv.z, uv.y));
            vh.AddTriangle(i, i + 1, i + 2);
            vh.AddTriangle(i + 2, i + 3, i);
        }

        /// <summary>False when a raycast filter on this object or a parent (up to an overriding canvas) refuses the point.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled) return false;
            for (Transform t = transform; t != null; t = t.parent)
            {
                bool stop = false;
                foreach (Component c in t.GetComponents<Component>())
                {
                    if (c is Behaviour b && !b.isActiveAndEnabled) continue;
                    if (c is Canvas cv && cv.overrideSorting) stop = true;
                    if (c is ICanvasRaycastFilter f && !f.IsRaycastLocationValid(sp, eventCamera)) return false;
                }
                if (stop) break;
            }
            return true;
        }
    }

    /// <summary>
    /// Empty here, so Mask and RectMask2D clip nothing, unlike uGUI's MaskableGraphic.
    /// </summary>
    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = "";
        public virtual string text { get { return m_Text; } set { m_Text = value ?? ""; SetVerticesDirty(); } }
        /// <summary>
        /// Setting fontSize, font or fontStyle marks nothing dirty here, whereas uGUI's Text
        /// rebuilds its mesh and layout after these changes.
        /// </summary>
        public int fontSize { get; set; } = 14;
        [SerializeField] Font m_Font;
        public Font font { get { return m_Font; } set { m_Font = value; } }
        public FontStyle fontStyle { get; set; }

        /// <summary>One quad per visible character (top-left, top-right, bottom-right, bottom-left), lines from the top-left.</summary>
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            Rect r = GetPixelAdjustedRect();
            float w = fontSize / 2f, x = r.xMin, top = r.yMax;
            foreach (char ch in m_Text)
            {
                if (ch == '\n') { x = r.xMin; top -= fontSize; continue; }
                if (!char.IsWhiteSpace(ch))
                {
                    int i = vh.currentVertCount;
                    Color32 c = color;
                    vh.AddVert(new Vector3(x, top), c, new Vector2(0, 1));
                    vh.AddVert(new Vector3(x + w, top), c, new Vector2(1, 1));
                    vh.AddVert(new Vector3(x + w, top - fontSize), c, new Vector2(1, 0));
                    vh.AddVert(new Vector3(x, top - fontSize), c, new Vector2(0, 0));
                    vh.AddTriangle(i, i + 1, i + 2);
                    vh.AddTriangle(i + 2, i + 3, i);
                }
                x += w;
            }
        }
    }

    public class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        [SerializeField] float m_FillAmount = 1f;
        [SerializeField] Sprite m_Sprite;
        [NonSerialized] Sprite m_OverrideSprite;
        public Type type { get; set; }
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); SetVerticesDirty(); } }
        public bool preserveAspect { get; set; }
        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; SetAllDirty(); } }
        public Sprite overrideSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; } set { m_OverrideSprite = value; SetAllDirty(); } }

        /// <summary>With no alpha hit-test threshold every point of the rectangle takes the raycast.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) => true;

        /// <summary>One quad over the rectangle, mapped to the sprite's part of its texture.</summary>
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            // type, fillAmount and preserveAspect are ignored, so every image draws as one Simple
            // quad; uGUI slices, tiles, fills or fits the sprite by those settings.
            vh.Clear();
            Sprite s = overrideSprite;
            AddQuad(vh, GetPixelAdjustedRect(), s != null ? Sprites.DataUtility.GetOuterUV(s) : new Vector4(0, 0, 1, 1), color);
        }
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        [SerializeField] bool m_Interactable = true;
        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        /// <summary>
        /// The interactable flag of parent CanvasGroups is not checked here, unlike uGUI's
        /// Selectable.
        /// </summary>
        public virtual bool IsInteractable() => m_Interactable && isActiveAndEnabled;

        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }
    }
}
