// Stand-in for UnityEngine.UI.RawImage: a graphic showing a texture (there is no renderer).
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        public Texture texture { get { return m_Texture; } set { m_Texture = value; SetVerticesDirty(); } }
    }
}
