using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Android;

/// <summary>
/// Asks the user for the Android runtime permissions the game needs. Those not granted yet are asked
/// for one after another; the result is whether all of them are granted in the end.
/// </summary>
public class StartupAuthorize : MonoBehaviour
{
    private static StartupAuthorize _instance;

    public static StartupAuthorize getInstance()
    {
        if (_instance == null)
        {
            GameObject go = new GameObject("StartupAuthorize");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<StartupAuthorize>();
        }
        return _instance;
    }

    public void RequestPermission(List<string> permList, Action<bool> result)
    {
        List<string> missing = permList.FindAll(p => !Permission.HasUserAuthorizedPermission(p));
        RequestNext(missing, 0, true, result);
    }

    private void RequestNext(List<string> permList, int index, bool allGranted, Action<bool> result)
    {
        if (index >= permList.Count)
        {
            if (result != null)
            {
                result(allGranted);
            }
            return;
        }
        PermissionCallbacks callbacks = new PermissionCallbacks();
        callbacks.PermissionGranted += p => RequestNext(permList, index + 1, allGranted, result);
        callbacks.PermissionDenied += p => RequestNext(permList, index + 1, false, result);
        Permission.RequestUserPermission(permList[index], callbacks);
    }
}
