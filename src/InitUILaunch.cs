/*
 * Drives the loading panel's widgets and registers itself, with its child message box, in
 * InitUIController. Progress is mapped onto the part of the bar left after the fake progress, so
 * the bar never drops below what was already shown.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The loading panel: a progress bar with its percentage, a tip, and a waiting bar. Real progress
/// continues from FalseHttpProgress, the fake progress already shown.
/// </summary>
public class InitUILaunch : MonoBehaviour
{
    public Image progressBar;
    public Text progressText;
    public Text tipText;
    public GameObject waitingBar;
    public Text waitingTip;
    public bool showTips = true;

    private float mFalseProgress;
    private float mProgress;

    public float FalseHttpProgress
    {
        set { mFalseProgress = Mathf.Clamp01(value); }
    }

    void Awake()
    {
        // GetComponentInChildren with true also finds an inactive message box.
        InitUIController.Instance.uiLaunch = this;
        InitUIController.Instance.uiMessagebox = GetComponentInChildren<InitUIMessageBox>(true);
    }

    void OnDestroy()
    {
        // Clears the registration only if it still points here, so a newer panel that registered
        // later keeps its place.
        if (InitUIController.Instance.uiLaunch == this)
        {
            InitUIController.Instance.uiLaunch = null;
        }
    }

    public void SetProgess(float progress)
    {
        // Maps 0..1 onto the remaining span. For example, with fake progress 0.3 and progress 0.5:
        // 0.3 + 0.7 × 0.5 = 0.65, shown as "65%". Progress 0 shows 0.3.
        mProgress = mFalseProgress + (1f - mFalseProgress) * Mathf.Clamp01(progress);
        progressBar.fillAmount = mProgress;
        progressText.text = Mathf.FloorToInt(mProgress * 100f) + "%";
    }

    public void SetProgess(float progress, string tip)
    {
        SetProgess(progress);
        SetTip(tip);
    }

    public float GetProgress()
    {
        return mProgress;
    }

    public void SetTip(string tip)
    {
        tipText.text = tip;
        // The text is always set, but it is shown only when tips are on and the tip is not empty.
        tipText.gameObject.SetActive(showTips && !string.IsNullOrEmpty(tip));
    }

    public void SetProgressBarActive(bool active)
    {
        progressBar.gameObject.SetActive(active);
        progressText.gameObject.SetActive(active);
    }

    /// <summary>
    /// Does the same as SetProgressBarActive.
    /// </summary>
    public void SetProgessActive(bool active)
    {
        SetProgressBarActive(active);
    }

    public void SetWaitingBarActive(bool active)
    {
        waitingBar.SetActive(active);
    }

    public void SetWaitingTip(string tip)
    {
        waitingTip.text = tip;
    }
}
