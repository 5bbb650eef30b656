// Stand-in for UnityEngine.TextClipping: what immediate-mode GUI text does past its rectangle.
namespace UnityEngine
{
    public enum TextClipping { Overflow = 0, Clip = 1 }
}
