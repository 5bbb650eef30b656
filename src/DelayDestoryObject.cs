using System.Collections;
using UnityEngine;

/// <summary>
/// Destroys its GameObject (or hides it) some time after it is enabled or told to.
/// </summary>
public class DelayDestoryObject : MonoBehaviour
{
    /// <summary>Seconds before the object goes.</summary>
    public float delayDestoryTime = 1f;
    /// <summary>Whether the countdown starts by itself each time the object is enabled.</summary>
    public bool isActiveStartDestory = false;

    void OnEnable()
    {
        if (isActiveStartDestory)
        {
            StartCoroutine(SetDurationIE(delayDestoryTime, true));
        }
    }

    /// <summary>Destroys the object after time seconds, from now.</summary>
    public void SetDelayTime(float time)
    {
        SetDelayTime(time, true);
    }

    /// <summary>Restarts the countdown with time seconds; at its end the object is destroyed, or hidden when isDestory is false.</summary>
    public void SetDelayTime(float time, bool isDestory)
    {
        delayDestoryTime = time;
        StopAllCoroutines();
        StartCoroutine(SetDurationIE(time, isDestory));
    }

    public IEnumerator SetDurationIE(float time, bool isDestory)
    {
        yield return new WaitForSeconds(time);
        if (isDestory)
        {
            Destroy(gameObject);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
