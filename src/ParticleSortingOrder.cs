using UnityEngine;

public class ParticleSortingOrder : MonoBehaviour
{
    public int order;

    public string layername;

    Renderer[] psArray;

    /// <summary>
    /// Applied once. Renderers added later, or inactive at Awake, keep their own order and layer.
    /// </summary>
    void Awake()
    {
        psArray = GetComponentsInChildren<Renderer>();

        foreach (Renderer sr in psArray)
        {
            sr.sortingOrder = order;
            sr.sortingLayerName = layername;
        }
    }
}
