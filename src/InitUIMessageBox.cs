/*
 * One-button message box: Show activates it with text and an optional action, and a click runs
 * that action and then hides the box. The action stays stored until the next Show replaces it.
 */
using System;
using Game;
using UnityEngine;
using UnityEngine.UI;

public class InitUIMessageBox : MonoBehaviour 
{
    [SerializeField] private Text content;
    [SerializeField] private Button button;

    private Action callback = null;

    void Start()
    {
        button.onClick.AddListener(onclickbutton);
    }

    void onclickbutton()
    {
        if (callback != null)
        {
            callback();
        }

        gameObject.SetActive(false);
    }

    public void Show(string content, Action action = null)
    {
        gameObject.SetActive(true);
        this.content.text = content;
        this.callback = action;
    }
}
