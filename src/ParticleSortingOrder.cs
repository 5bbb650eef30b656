/*
 * Once in Awake, gives every renderer on this object and its children the set sorting order and
 * sorting layer name.
 */
using UnityEngine;

public class ParticleSortingOrder : MonoBehaviour
{
    public int order;

    public string layername;

    Renderer[] renderers;

    void Awake()
    {
        renderers = GetComponentsInChildren<Renderer>();

        foreach (Renderer childRenderer in renderers)
        {
            childRenderer.sortingOrder = order;
            childRenderer.sortingLayerName = layername;
        }
    }
}
