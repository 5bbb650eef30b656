using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The launch popup with one or two buttons. It registers itself when it wakes and then hides; the
/// buttons run their callbacks and leave closing to the caller.
/// </summary>
public class PopUpInHall : MonoBehaviour
{
    public Text content;
    public Button leftButton;
    public Text leftLabel;
    public Button rightButton;
    public Text rightLabel;

    private static PopUpInHall s_panel;
    private Action mLeftAction;
    private Action mRightAction;

    void Awake()
    {
        s_panel = this;
        leftButton.onClick.AddListener(() => Run(mLeftAction));
        rightButton.onClick.AddListener(() => Run(mRightAction));
        gameObject.SetActive(false);
    }

    private static void Run(Action action)
    {
        if (action != null)
        {
            action();
        }
    }

    /// <summary>One button (label1, action1) when there is no second label or action, else two: left and right.</summary>
    public static void ShowPopupInHall(string text, Action action1, Action action2 = null, string label1 = null, string label2 = null)
    {
        if (s_panel == null)
        {
            Debug.LogError("PopUpInHall is not loaded: " + text);
            return;
        }
        bool twoButtons = action2 != null || label2 != null;
        s_panel.content.text = text;
        s_panel.mLeftAction = action1;
        s_panel.mRightAction = action2;
        s_panel.leftLabel.text = label1 ?? "确 定";
        s_panel.rightLabel.text = label2 ?? string.Empty;
        s_panel.rightButton.gameObject.SetActive(twoButtons);
        s_panel.gameObject.SetActive(true);
        s_panel.transform.SetAsLastSibling();
    }

    public static void Close()
    {
        if (s_panel != null)
        {
            s_panel.gameObject.SetActive(false);
        }
    }

    public static bool IsShowing
    {
        get { return s_panel != null && s_panel.gameObject.activeSelf; }
    }
}
