/*
 * Loads the launch-screen panels synchronously from the resource manager and attaches them to the
 * scene's Canvas, one panel per frame. StartPreload must be called first, since it looks up the
 * Canvas and starts the coroutine. IsDone and the OnAssetLoadFinish action signal the end. The
 * first panel's logo and credit text are chosen from the current channel config. Panels named by
 * INIT_UI or SPLASH_UI get extra layout or splash handling. FindChild is the recursive name search
 * used to reach the logo objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Core;
using Game;
using UnityEngine.Networking;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;

public class LaunchPreload : MonoBehaviour
{
    /// <summary>
    /// Becomes true when LoadAssets ends, whether or not anything was loaded.
    /// </summary>
    public bool IsDone { get; private set; }
    Transform mCanvasRoot;
    string SPLASH_UI = "SplashuiPanel";
    string INIT_UI = "LoadingBeforeLoginPanel";
    /// <summary>
    /// Order matters: the entry at index 0 is the one that gets the logo and credit setup.
    /// </summary>
    List<string> mAssetPaths = new List<string>() {
        "basic/launch/LoadingBeforeLoginPanel.prefab","basic/launch/CustomerServicePanel.prefab"
    };
    public Action OnAssetLoadFinish;

    void Awake()
    {
    }

    public void StartPreload()
    {
        // GameObject.Find only finds an active object named Canvas; the root is cached for all
        // panels.
        mCanvasRoot = GameObject.Find("Canvas").transform;
        IsDone = false;
        StartCoroutine(LoadAssets());
    }

    IEnumerator LoadAssets()
    {
        // If the resource manager fails to initialise, no panel is loaded and IsDone is set
        // straight away.
        if (ResourceManager.Instance().Initialize_Sync())
        { 
            for (int i = 0; i < mAssetPaths.Count; i++)
            {
                GameObject prefab = null;
                try
                {
                    // The asset name is the text after the last slash:
                    // basic/launch/CustomerServicePanel.prefab gives CustomerServicePanel.prefab.
                    prefab = ResourceManager.Instance().LoadPrefab_Sync(mAssetPaths[i], mAssetPaths[i].Substring(mAssetPaths[i].LastIndexOf('/') + 1));
                }
                catch (Exception)
                {
                    // A throwing load leaves prefab null, so that path is skipped and the loop
                    // goes on.
                    Log.LogDebug.Print("launch.ab文件不存在，用原始资源");
                }
                if (prefab != null)
                {
                    // An existing Canvas child with the same name is destroyed, so a reloaded
                    // panel replaces it instead of adding a copy.
                    var child = mCanvasRoot.Find(prefab.name);
                    if (child)
                        Destroy(child.gameObject);
                    GameObject panel = GameObject.Instantiate(prefab);
                    // Renaming drops the (Clone) suffix Instantiate adds, so the INIT_UI and
                    // SPLASH_UI checks below and later lookups by name match.
                    panel.name = prefab.name;

                    Transform panelTransform = panel.transform;
                    panelTransform.SetParent(mCanvasRoot);
                    // The local transform is reset after parenting, so the panel sits at the
                    // Canvas origin with unit scale and no rotation.
                    panelTransform.localScale = Vector3.one;
                    panelTransform.localRotation = Quaternion.identity;
                    panelTransform.localPosition = Vector3.zero;

                    if (i == 0)
                    {
                        Transform imgLogo = LaunchPreload.FindChild(panelTransform, "img_logo");
                        Transform imgLogo1 = LaunchPreload.FindChild(panelTransform, "img_logo1");
                        Transform imgLogo2 = LaunchPreload.FindChild(panelTransform, "img_logo2");
                        Transform imgLogo3 = LaunchPreload.FindChild(panelTransform, "img_logo3");
                        Transform imgLogo20000 = LaunchPreload.FindChild(panelTransform, "img_logo20000");
                        Text zhuzuo = LaunchPreload.FindChild(panelTransform, "ZhuZuo").GetComponent<Text>();

                        AppChannelConfig config = AppSDKConfig.Instance().GetCurrentChannelConfig();
                        AppSmallChannelConfig smallConfig = null;
                        if (AppSDKConfig.Instance().SmallChannelConfigDic.ContainsKey(AppSDKConfig.Instance().AdCode))
                        {
                            smallConfig = AppSDKConfig.Instance().SmallChannelConfigDic[AppSDKConfig.Instance().AdCode];
                        }
                        // An entry in SmallChannelConfigDic for the current AdCode with has_yww
                        // set puts the yuewangwen line above zhuzuo; otherwise zhuzuo alone is
                        // shown.
                        if (smallConfig != null && smallConfig.has_yww)
                        {
                            zhuzuo.text = config.yuewangwen + "\n" + config.zhuzuo;
                        }
                        else
                        {
                            zhuzuo.text = config.zhuzuo;
                        }
                        // Each listed appName turns on exactly one of the five logos and turns off
                        // the rest; any other name falls back to img_logo.
                        if (config.appName == "心跳斗地主")
                        {
                            imgLogo.gameObject.SetActive(false);
                            imgLogo2.gameObject.SetActive(false);
                            imgLogo1.gameObject.SetActive(true);
                            imgLogo3.gameObject.SetActive(false);
                            imgLogo20000.gameObject.SetActive(false);
                        }
                        else if (config.appName == "心跳棋牌")
                        {
                            imgLogo.gameObject.SetActive(false);
                            imgLogo2.gameObject.SetActive(true);
                            imgLogo1.gameObject.SetActive(false);
                            imgLogo3.gameObject.SetActive(false);
                            imgLogo20000.gameObject.SetActive(false);
                        }
                        else if (config.appName == "好彩斗地主")
                        {
                            imgLogo.gameObject.SetActive(false);
                            imgLogo1.gameObject.SetActive(false);
                            imgLogo2.gameObject.SetActive(false);
                            imgLogo3.gameObject.SetActive(true);
                            imgLogo20000.gameObject.SetActive(false);
                        }
                        else if (config.appName == "好彩麻将")
                        {
                            imgLogo.gameObject.SetActive(false);
                            imgLogo1.gameObject.SetActive(false);
                            imgLogo2.gameObject.SetActive(false);
                            imgLogo3.gameObject.SetActive(false);
                            imgLogo20000.gameObject.SetActive(true);
                        }
                        else
                        {
                            imgLogo.gameObject.SetActive(true);
                            imgLogo1.gameObject.SetActive(false);
                            imgLogo2.gameObject.SetActive(false);
                            imgLogo3.gameObject.SetActive(false);
                            imgLogo20000.gameObject.SetActive(false);
                        }

                    }
                    if (panel.name == INIT_UI)
                    {
                        // As first sibling, the loading panel is drawn behind the other Canvas
                        // children; a zero sizeDelta makes its size match its anchors.
                        panelTransform.SetAsFirstSibling();
                        (panelTransform as RectTransform).sizeDelta = Vector2.zero;
                    }
                    else if (panel.name == SPLASH_UI)
                    {
                        // 设置闪屏界面
                        InitUIController.Instance.splashObj = panel.GetComponent<SplashPanel>();
                        // The splash panel is handed to InitUIController, which keeps it and shows
                        // it.
                        InitUIController.Instance.ShowSplashObj(0.2f, 3.5f);
                    }
                    // Yields only after a loaded panel, so each panel gets its own frame and a
                    // skipped path adds no wait.
                    yield return new WaitForEndOfFrame();
                }
            }
        }
        // Also reached when nothing was loaded, so IsDone being true does not mean any panel
        // exists.
        IsDone = true;
        if (OnAssetLoadFinish != null)
            OnAssetLoadFinish();
    }

    /// <summary>
    /// Searches direct children first, then each child's subtree in order, and returns the first
    /// match or null. The root itself is never compared.
    /// </summary>
    public static Transform FindChild(Transform trans, string goName)
    {
        Transform child = trans.Find(goName);
        if (child != null)
            return child;
        Transform found = null;
        for (int i = 0; i < trans.childCount; i++)
        {
            child = trans.GetChild(i);
            found = FindChild(child, goName);
            if (found != null)
                return found;
        }
        return null;
    }
}
