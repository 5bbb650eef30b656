/// <summary>
/// Screen corner (or centre) that a 2D object is pinned to; see AdaptManager.GetAnchorPosition.
/// </summary>
public enum Anchor
{
    Middle,
    LeftUp,
    LeftDown,
    RightUp,
    RightDown,
}
