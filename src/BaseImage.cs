using UnityEngine.UI;

/// <summary>
/// The image base that custom-mesh images (RoundImage) build on: an Image whose OnPopulateMesh and
/// IsRaycastLocationValid a subclass overrides, keeping its colour, sprite and rectangle.
/// </summary>
public class BaseImage : Image
{
}
