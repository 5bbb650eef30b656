/*
 * Fits a 2D scene to the device screen, measured against a 1280x720 design size.
 * InitScreenPosition finds the main camera and the sprite root by object name, works out the
 * adapted screen size, centres the camera on it and scales the root. GetAnchorPosition and
 * SetObjPositionByAnchor read that stored size, so they should run after it. The singleton creates
 * its own GameObject the first time it is accessed.
 */
using UnityEngine;

public class AdaptManager : MonoBehaviour
{
    public static float BASE_SCREEN_WIDTH = 1280;
    public static float BASE_SCREEN_HEIGHT = 720;
    public static bool IS_LANDSCAPE = true;         // 当前是否是横屏
    public static bool IS_HEIGHT_ADAPT = true;      // 适配方式：高度适配
    float CurrentSreenHeight = BASE_SCREEN_HEIGHT;
    float CurrentSreenWidth = BASE_SCREEN_WIDTH;
    public float CurrentScale = 1.0f;
    public Vector3 CurrentPoition = Vector3.zero;

    
    static AdaptManager instance;
    public static AdaptManager Instance
    {
        get
        {
            if (null == instance)
            {
                GameObject go = new GameObject("AdaptManager");
                instance = go.AddComponent<AdaptManager>();
            }
            return instance;
        }
    }
    public void Init()
    {
        InitScreenPosition();
    }
    public void InitScreenPosition()
    {
        Camera cam = GameObject.Find("Main Camera").GetComponent<Camera>();
        Transform tfmRoot = GameObject.Find("Sprite_Root2D").transform;
        { // 计算缩放值
            // Height adaptation keeps the height at 720 and lets the width follow the aspect
            // ratio: a 2340x1080 screen gives 720 * 2340 / 1080 = 1560. CurrentScale is left
            // unchanged here.
            if (IS_HEIGHT_ADAPT)
            {
                CurrentSreenHeight = BASE_SCREEN_HEIGHT;
                CurrentSreenWidth = BASE_SCREEN_HEIGHT * Screen.width / Screen.height;
                CurrentPoition = new Vector3(CurrentSreenWidth / 2, CurrentSreenHeight / 2, 0);
            }
            else
            {
                // Otherwise the size is the pixel size and the root is scaled by width / 1280 (1.5
                // on a 1920-wide screen). The orthographic size is half the height, so one world
                // unit is one pixel.
                CurrentSreenHeight = Screen.height;
                CurrentSreenWidth = Screen.width;
                CurrentScale = CurrentSreenWidth / BASE_SCREEN_WIDTH;
                CurrentPoition = new Vector3(CurrentSreenWidth / 2, CurrentSreenHeight / 2, 0);
		        cam.orthographicSize = CurrentSreenHeight / 2;
            }
        }
        cam.transform.localPosition = CurrentPoition + new Vector3(0, 0, -100f);
        tfmRoot.localScale = Vector3.one * CurrentScale;
    }
    public Vector2 GetAnchorPosition(Anchor anchor)
    {
        // Positions are in the adapted screen space set by InitScreenPosition. An anchor matched
        // by none of the branches returns Vector2.one.
        Vector2 v = Vector2.one;
        if (Anchor.Middle == anchor)
        {
            v = new Vector2(CurrentSreenWidth/2, CurrentSreenHeight/2);
        }
        else if (Anchor.LeftUp == anchor)
        {
            v = new Vector2(0, CurrentSreenHeight);
        }
        else if (Anchor.LeftDown == anchor)
        {
            v = new Vector2(0, 0);
        }
        else if (Anchor.RightUp == anchor)
        {
            v = new Vector2(CurrentSreenWidth, CurrentSreenHeight);
        }
        else if (Anchor.RightDown == anchor)
        {
            v = new Vector2(CurrentSreenWidth, 0);
        }
        return v;
    }
    public void SetObjPositionByAnchor(Anchor anchor, Transform target)
    {
        // The target's current position is read as a 1280x720 layout and its distance from the
        // anchored edges is kept. With width 1560, RightUp moves x 1200 (80 from the right) to
        // 1480. Middle ignores the current position.
        Vector2 anchorPos = GetAnchorPosition(anchor);
        if (Anchor.Middle == anchor)
        {
            target.localPosition = anchorPos;
        }
        else if (Anchor.LeftUp == anchor)
        {
            Vector2 targetPos = new Vector2(target.position.x, anchorPos.y - (BASE_SCREEN_HEIGHT - target.position.y));
            target.localPosition = targetPos;
        }
        else if (Anchor.LeftDown == anchor)
        {
            Vector2 targetPos = target.position;
            target.localPosition = targetPos;
        }
        else if (Anchor.RightUp == anchor)
        {
            Vector2 targetPos = new Vector2(anchorPos.x - (BASE_SCREEN_WIDTH - target.position.x), anchorPos.y - (BASE_SCREEN_HEIGHT - target.position.y));
            target.localPosition = targetPos;
        }
        else if (Anchor.RightDown == anchor)
        {
            Vector2 targetPos = new Vector2(anchorPos.x - (BASE_SCREEN_WIDTH - target.position.x), target.position.y);
            target.localPosition = targetPos;
        }
    }
}
