/*
 * Drives the launch-screen service panel. It registers itself with InitUIController on Awake,
 * unregisters on destroy and shows the app version read from the local CommonConfig.lua. A click
 * on the service button uploads the collected log to the log server named in that config. The
 * other button deletes the downloaded HotFixRes folder and its version marker. On iPhone it then
 * offers a popup whose button calls the SDK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game;
using Log;
using UnityEngine;
using UnityEngine.UI;

public class InitUIKefuButton : MonoBehaviour
{
    public Text version;
    public Button btnService;
    public Button onekeySave;
    private string log_server_url;
    private int product_id;
    [Serializable]
    class Property
    {
        public string key;
        public string value;
        public bool hidden;
        public int index;
        public string label;
        public string href;
        public Property(string key, string value, bool hidden, int index, string label, string href)
        {
            this.key = key;
            this.value = value;
            this.hidden = hidden;
            this.index = index;
            this.label = label;
            this.href = href;
        }
    }

    [Serializable]
    class LaunchData
    {
        public string ShowID;
        public string gameName;
        public List<Property> data;
    }
    // Use this for initialization
    void Awake()
    {
        // InitUIController reaches this panel through this field; OnDestroy clears it so no
        // destroyed instance stays referenced.
        InitUIController.Instance.kefuButton = this;
        btnService.onClick.AddListener(OnClickKefu);
        onekeySave.onClick.AddListener(OnOnekeySave);
    }
    void Start()
    {
        (this.transform as RectTransform).sizeDelta = new Vector2(0, 0);
        // The panel starts hidden, so other code has to activate it.
        gameObject.SetActive(false);

        string generalContent = FileUtils.getInstance().getTextFile("HotFixRes/lua/z_global/CommonConfig.lua");
        if (string.IsNullOrEmpty(generalContent))
        {
            Debug.LogError("获取本地CommonConfig失败");
            // On a missing config, the version label, log URL and product id keep their defaults,
            // and the notch offset is skipped.
            return;
        }
        AppInfo appInfo = new AppInfo(generalContent);
        version.text = "版本号：" + appInfo.version;
        Debug.LogError("版本号：" + appInfo.version);
        log_server_url = appInfo.log_url;
        product_id = appInfo.ProductId;
        NotchAdapt();
    }

    void NotchAdapt()
    {
        // Only Android asks for a notch height, and a value of 0 or less leaves both elements in
        // place.
        if (RuntimePlatform.Android == Application.platform)
        {
            float notchHeight = AndroidLibraryBridge.getInstance().GetNotchHeight();
            if (notchHeight > 0)
            {
                // The offset is negative in y, so both the service button and the version label
                // move down by the notch height: a height of 80 moves them 80 units lower.
                Vector2 offset = new Vector2(0, -notchHeight);
                btnService.transform.GetComponent<RectTransform>().anchoredPosition += offset;
                version.rectTransform.anchoredPosition = version.rectTransform.anchoredPosition + offset;
                LogDebug.Print(this.GetType().Name + ".NotchAdapt:notchHeight:" + offset);
            }
        }
    }

    void OnDestroy()
    {
        InitUIController.Instance.kefuButton = null;
        btnService.onClick.RemoveListener(OnClickKefu);
        onekeySave.onClick.RemoveListener(OnOnekeySave);
    }

    public void OnOnekeySave()
    {

        // Removes the whole HotFixRes folder under persistent data, the same folder
        // LauchController clears when the app identity changes.
        Game.FileUtils.DeleteDir(Application.persistentDataPath + "/HotFixRes");
        // The installed version goes with its files, so the next start downloads them again.
        Game.FileUtils.removeFile(Application.persistentDataPath + "/cachePlayerPres/temp_pres/curVersion");
        // On other platforms nothing more happens after the deletion.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            PopUpInHall.ShowPopupInHall("清除数据成功，点击关闭应用，稍后重新启动。", () =>
            {
                // Confirming the popup calls the SDK with code 30001 and an empty argument, and
                // the result is ignored.
                SdkBridge.getInstance().CallSdkForCSharp("", 30001,
                    result =>
                    {
                    });
            }, null, "关闭应用");
        }
    }

    /// <summary>Sends the log gathered since the start, with the product id, to the log server; the button
    /// takes clicks again after 2 s.</summary>
    public void OnClickKefu()
    {
        // Disabling first means taps during the next two seconds start no further upload.
        btnService.interactable = false;
        WWWDownloader.WWWUploadLog(log_server_url, "product_id:" + product_id + "\n" + Consoler.ins.GetLogText());
        StartCoroutine(EnableServiceBtn());
    }

    IEnumerator EnableServiceBtn()
    {
        yield return new WaitForSeconds(2);
        btnService.interactable = true;
    }
}
