using UnityEngine;

/// <summary>
/// An item of a dynamic endless list; known here only by its callbacks, each given the item: it was
/// selected, or it was given new data to show.
/// </summary>
public class DynamicInfinityItem : MonoBehaviour
{
    public delegate void OnSelect(DynamicInfinityItem item);
    public delegate void OnUpdateData(DynamicInfinityItem item);
}
