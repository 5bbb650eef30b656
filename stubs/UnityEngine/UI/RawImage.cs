// Stand-in for UnityEngine.UI.RawImage: a graphic showing a texture (there is no renderer).
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        public Texture texture { get { return m_Texture; } set { m_Texture = value; SetVerticesDirty(); } }
        public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; SetVerticesDirty(); } }
        public virtual Texture mainTexture => m_Texture;
    }
}
