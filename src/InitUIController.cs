/*
 * Keeps lazily created references to the launch UI pieces, which those pieces set and clear
 * themselves (InitUILaunch does so in Awake and OnDestroy). It routes show, hide and destroy
 * requests to them. Each method checks its piece for null, so calls made before a piece registers,
 * or after DestoryIt, do nothing.
 */
using UnityEngine;

/// <summary>
/// Holds the launch UI pieces, which register themselves when they wake, and shows or hides them.
/// </summary>
public class InitUIController
{
    private static InitUIController s_instance;

    public static InitUIController Instance
    {
        get
        {
            // Created on first access. The private constructor makes this the only way to get an
            // instance.
            if (s_instance == null)
            {
                s_instance = new InitUIController();
            }
            return s_instance;
        }
    }

    private InitUIController()
    {
    }

    public InitUILaunch uiLaunch { get; set; }
    public InitUIMessageBox uiMessagebox { get; set; }
    public SplashPanel splashObj { get; set; }
    public InitUIKefuButton kefuButton { get; set; }

    /// <summary>Destroys the launch UI once the game's own UI takes over.</summary>
    public void DestoryIt()
    {
        if (uiLaunch != null)
        {
            // The message box is cleared below but not destroyed. InitUILaunch finds it among its
            // own children, so it goes away with the launch object.
            Object.Destroy(uiLaunch.gameObject);
        }
        if (kefuButton != null)
        {
            Object.Destroy(kefuButton.gameObject);
        }
        if (splashObj != null)
        {
            Object.Destroy(splashObj.gameObject);
        }
        // Object.Destroy takes effect later in the frame. Clearing the references now makes later
        // calls skip these objects right away.
        uiLaunch = null;
        uiMessagebox = null;
        splashObj = null;
        kefuButton = null;
    }

    public void SetLaunchUIActive(bool active)
    {
        if (uiLaunch != null)
        {
            uiLaunch.gameObject.SetActive(active);
        }
    }

    public void ShowSplashObj()
    {
        // Defaults to a 0.2 second fade with no time limit.
        ShowSplashObj(0.2f);
    }

    public void ShowSplashObj(float duration)
    {
        ShowSplashObj(duration, 0f);
    }

    public void ShowSplashObj(float duration, float maxShowTime)
    {
        ShowSplashObj(duration, maxShowTime, true);
    }

    /// <summary>Fades the splash in over duration seconds and hides it after maxShowTime (0: stays).</summary>
    public void ShowSplashObj(float duration, float maxShowTime, bool isTweenRoot)
    {
        if (splashObj == null)
        {
            return;
        }
        // The object is switched on before Show, so a splash turned off with
        // SetSplashActive(false) becomes visible again.
        splashObj.gameObject.SetActive(true);
        splashObj.Show(duration, isTweenRoot);
        splashObj.SetMaxShowTime(maxShowTime);
    }

    public void HideSplashObj()
    {
        HideSplashObj(0.2f);
    }

    public void HideSplashObj(float duration)
    {
        HideSplashObj(duration, 0f);
    }

    public void HideSplashObj(float duration, float delay)
    {
        if (splashObj != null)
        {
            splashObj.Hide(duration, delay);
        }
    }

    public void SetSplashActive(bool active)
    {
        if (splashObj != null)
        {
            splashObj.gameObject.SetActive(active);
        }
    }

    public void SetKefuButtonVisible(bool visible)
    {
        SetKefuButtonVisible(visible, null);
    }

    /// <summary>Shows or hides the customer-service panel; the reason is logged.</summary>
    public void SetKefuButtonVisible(bool visible, string reason)
    {
        // Only calls that give a reason are logged; the one-argument overload passes null and logs
        // nothing.
        if (!string.IsNullOrEmpty(reason))
        {
            Log.LogDebug.Print("SetKefuButtonVisible " + visible + ": " + reason);
        }
        if (kefuButton != null)
        {
            kefuButton.gameObject.SetActive(visible);
        }
    }
}
