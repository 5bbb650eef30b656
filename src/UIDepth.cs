/*
 * At Start, sets a sorting order. On a Canvas, which is added if missing, the order applies
 * through overrideSorting; when isUI is false, it goes on every Renderer in this object and its
 * children instead.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour
{
    public bool isUI = true;

    public int order = 0;

    void Start()
    {
        if (isUI)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else
        {
            Renderer[] renders = GetComponentsInChildren<Renderer>();

            for (int i = 0; i < renders.Length; i++)
            {
                renders[i].sortingOrder = order;
            }
        }
    }
}
