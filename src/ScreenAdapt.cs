using Game;
using UnityEngine;

/// <summary>
/// Sits on the root canvas: turns the screen to portrait or landscape, sets the resolution and scales
/// the canvas so that the design size (GlobalConfig's standord screen size) fits.
/// </summary>
public class ScreenAdapt : MonoBehaviour
{
    /// <summary>The device's own resolution, recorded before any SetResolution.</summary>
    public static int DeviceScreenWidth;
    public static int DeviceScreenHeight;

    /// <summary>Keep the device's resolution instead of lowering it to the design size.</summary>
    public bool simpleAdapt = false;
    public bool isVertical = false;

    void Awake()
    {
        if (DeviceScreenWidth <= 0 || DeviceScreenHeight <= 0)
        {
            DeviceScreenWidth = Screen.width;
            DeviceScreenHeight = Screen.height;
        }
        setScreenAdapt(isVertical);
    }

    public void setScreenAdapt(bool isVertical)
    {
        this.isVertical = isVertical;
        CommonTool.SetScreenState(isVertical, false);

        GlobalConfig config = GlobalConfig.Instance();
        int designShort = Mathf.Min(config.standord_screen_width, config.standord_screen_height);
        int deviceShort = Mathf.Min(DeviceScreenWidth, DeviceScreenHeight);
        int deviceLong = Mathf.Max(DeviceScreenWidth, DeviceScreenHeight);
        float scale = 1f;
        if (!simpleAdapt && designShort > 0 && deviceShort > designShort)
        {
            // renders with the design's short side, keeping the device's aspect
            scale = (float)designShort / deviceShort;
        }
        int shortSide = Mathf.RoundToInt(deviceShort * scale);
        int longSide = Mathf.RoundToInt(deviceLong * scale);
        Screen.SetResolution(isVertical ? shortSide : longSide, isVertical ? longSide : shortSide, true);

        Canvas canvas = GetComponent<Canvas>();
        if (canvas != null && designShort > 0)
        {
            // the short side of the screen shows the design's short side
            canvas.scaleFactor = (float)shortSide / designShort;
            ((RectTransform)transform).sizeDelta = new Vector2(Screen.width, Screen.height) / canvas.scaleFactor;
        }
    }
}
