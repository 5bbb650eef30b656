/*
 * Mirrors a Toggle's state onto two object lists: when on, objects in activate are shown and those
 * in deactivate hidden, and the reverse when off. Awake subscribes to the toggle and applies its
 * current state once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
public class LorvezaToggledObjects : MonoBehaviour
{
    public List<GameObject> activate;
    public List<GameObject> deactivate;

    private void Awake()
    {
        Toggle toggle = GetComponent<Toggle>();
        if (toggle != null)
        {
            toggle.onValueChanged.AddListener(onValueChanged);
        }
        onValueChanged(toggle.isOn);
    }

    private void onValueChanged(bool value)
    {
        // Changes arriving while this object is inactive are ignored, so the lists stay as they
        // were until a later change.
        if(gameObject.activeSelf)
        {
            int i;
            GameObject g;
            for(i = 0; i < activate.Count; i++)
            {
                g = activate[i];
                if (g != null)
                {
                    g.SetActive(value);
                }
            }
            for(i = 0; i < deactivate.Count; i++)
            {
                g = deactivate[i];
                if(g != null)
                {
                    g.SetActive(!value);
                }
            }
        }
    }
}
