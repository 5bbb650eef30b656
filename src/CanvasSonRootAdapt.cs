/*
 * Sets this object's RectTransform size to the global standard screen width and height when it
 * starts.
 */
using UnityEngine;
using Game;

public class CanvasSonRootAdapt : MonoBehaviour
{
    void Start()
    {
        GetComponent<RectTransform>().sizeDelta = new Vector2(GlobalConfig.Instance().standord_screen_width,
            GlobalConfig.Instance().standord_screen_height);
    }
}
