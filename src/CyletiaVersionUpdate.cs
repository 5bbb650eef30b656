/*
 * Runs the client's launch-time version check: it works out the installed version from the
 * packaged and cached config, asks a version server what is current, and then offers a new app
 * package, downloads changed hot-fix resources, or goes straight on. Start launches a coroutine
 * that waits on hasUpdateComplete and only then starts the game, so a branch that never reaches
 * LocalGetVersionData (or otherwise sets that flag) leaves the launch waiting. GetVersion chooses
 * between no update, an optional package update, a forced package update and an in-version hot
 * update, and the optional paths fall back to HallHotUpate when declined. HallHotUpate compares
 * the server's resource list with the module's last installed list, downloads and deletes the
 * difference, then records the new version. Small values such as the current version and prompt
 * dates are stored as one file per key under the persistent data path, and DynamicRect is a
 * separate indexed wrapper around a Unity Rect for overlap tests.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using System;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Core;
using Game;
using Log;
using UnityEngine.Networking;

/// <summary>
/// Unity calls Awake, then Start, then Update on each frame. Awake must run first because
/// UpdateAppInfo fills APP_INFO, curVersion and curVersionSplit, which Start's GetVersion and
/// LocalGetVersionData read.
/// </summary>
public class CyletiaVersionUpdate : MonoSingleton<CyletiaVersionUpdate>
{
    /// <summary>
    /// Counts automatic retries of the version request after failures on a first install. It is
    /// only ever increased, never reset, so once it reaches 3 every later failure goes straight to
    /// the manual retry popup.
    /// </summary>
    private int RetryTimes = 0;
    /// <summary>
    /// Parsed reply from the version server, set in GetVersion. HallHotUpate indexes its data by
    /// curVersionSplit.bigVerison, so it has to be set before a hot update starts.
    /// </summary>
    public VersionModule ServerVersionData;
    /// <summary>
    /// Installed version string, taken from the "curVersion" preference or the config. GetVersion
    /// splits it on dots and parses the first three parts as integers, so it needs at least three
    /// numeric parts, e.g. "1.4.7".
    /// </summary>
    private string curVersion = "";
    private string strDownUrlFormat = string.Empty;
    /// <summary>
    /// Optional callback handed to GetVersion; it is invoked each time hasUpdateComplete is set to
    /// true.
    /// </summary>
    private Action luaUpdataCallBack = null;
    private const string IOS_APPID = "APP_STORE_ID_PLACEHOLDER";
    private const int FORCE_NONE = 1; //不强更
    private const int FORCE_CHOOSE = 2;//选择性强更
    private const int FORCE_FORCE = 9;//强制强更
    /// <summary>
    /// Parsed form of curVersion chosen by UpdateAppInfo; only its bigVerison and smallVersion are
    /// read in this class.
    /// </summary>
    private VersionSplit curVersionSplit;
    private ResGameAll RES_GAME_ALL;
    /// <summary>
    /// Built from the CommonConfig.lua text in UpdateAppInfo. It stays null if that text can't be
    /// read, and most later methods dereference it.
    /// </summary>
    public AppInfo APP_INFO;
    private string FileCacheBuriedData;
    private bool showPermissionNotice;

    bool mhasUpdateComplete = false;
    /// <summary>
    /// Polled each frame by TryStartGame. Setting it to true, even a second time, also calls
    /// luaUpdataCallBack, while setting it to false only stores the value.
    /// </summary>
    bool hasUpdateComplete {
        get { return mhasUpdateComplete; }
        set {
            mhasUpdateComplete = value;
            if (value)
            {
                if (luaUpdataCallBack != null)
                {
                    luaUpdataCallBack();
                }
            }
        }
    }
    /// <summary>
    /// Runs before Start, so version state already exists when Start sends the first request.
    /// </summary>
    void Awake()
    {
        FileCacheBuriedData = Application.persistentDataPath + "/cache/buried.json";
        this.UpdateAppInfo();
    }

    //更新配置文件信息
    private void UpdateAppInfo()
    {
        // The same config is read twice: OSSConfig through getTextFile and apkVersionConfig from
        // the streaming assets. If the streaming-assets copy is empty, OSSConfig stands in for it.
        // If OSSConfig is empty the method stops early, leaving APP_INFO and curVersionSplit
        // unset.
        string OSSConfig = FileUtils.getInstance().getTextFile("HotFixRes/lua/z_global/CommonConfig.lua");

        string apkVersionConfig = FileUtils.getInstance().getTextFileFromStreamAssets("HotFixRes/lua/z_global/CommonConfig.lua");
        if (string.IsNullOrEmpty(apkVersionConfig))
        {
            apkVersionConfig = OSSConfig;
        }
        if (string.IsNullOrEmpty(OSSConfig))
        {
            Debug.LogError("获取本地CommonConfig失败");
            return;
        }

        APP_INFO = new AppInfo(OSSConfig);
        AppInfo apkAppInfo = new AppInfo(apkVersionConfig);
        string apkVersion = apkAppInfo.version;
        Debug.LogError("apk 版本号：" + apkVersion);

        VersionSplit apkVersionSplit = new VersionSplit(apkVersion);

        // On the first run no version is stored yet, so the config version is written as the
        // baseline. Later runs use the stored value, which HallHotUpate advances after each
        // successful hot update.
        if (string.IsNullOrEmpty(GetPlayerPres("curVersion")))
        {
            curVersion = APP_INFO.version;
            SetPlayerPres("curVersion", curVersion);
        }
        else
            curVersion = GetPlayerPres("curVersion");

        VersionSplit savedVersionSplit = new VersionSplit(curVersion);
        // Only a packaged config with a greater bigVerison than the stored version replaces it,
        // which resets the baseline after a new package is installed. An equal or lower big
        // version keeps the stored, possibly hot-updated, version.
        if (apkVersionSplit.bigVerison > savedVersionSplit.bigVerison)
        {
            //自动升级到新版本的apk
            curVersion = apkVersion;
            SetPlayerPres("curVersion", curVersion);
            curVersionSplit = apkVersionSplit;
        }
        else
        {
            curVersionSplit = savedVersionSplit;
        }
    }

    /// <summary>
    /// Waits frame by frame until hasUpdateComplete is true, then reloads the SDK config, clears
    /// and re-initialises resources and starts the game. Doing this after the wait means loading
    /// only begins once any hot update has finished writing files.
    /// </summary>
    IEnumerator TryStartGame()
    {
        while (!hasUpdateComplete)
        {
            yield return new WaitForEndOfFrame();
        }
        AppSDKConfig.Instance().UpdateConfig();
        ResourceManager.Instance().ClearAll();
        ResourceManager.Instance().Initialize_Sync();
        GameControl.Instance.StartGame();
    }
    bool m_isStart = false;
    /// <summary>
    /// The coroutine is started before the version request so it is already waiting whenever
    /// completion arrives, and m_isStart turns on the fake progress in Update. With resource
    /// updates off, the server check is skipped and only the query in LocalGetVersionData runs.
    /// </summary>
    void Start()
    {
        m_isStart = true;
        StartCoroutine(TryStartGame());
        Debug.LogError("is_open_res_update = " + GlobalConfig.Instance().is_open_res_update);
        if (GlobalConfig.Instance().is_open_res_update)
        {
            this.GetVersion();
        }
        else
        {
            LocalGetVersionData();
        }
    }

    /// <summary>
    /// Fake progress value shown on the launch screen while the server request is pending.
    /// </summary>
    float m_falseProgress = 0;
    const float FALSE_PROGRESS_RANGE = 0.3f;
    const float FALSE_SPEED = 0.005f;

    private void Update()
    {
        if (!m_isStart)
        {//请求服务器前，模拟进度
            return;
        }
        // Adds 0.005 per frame and caps at 0.3, so it stops after 60 frames. It stops earlier when
        // HallHotUpate or LocalGetVersionData clear m_isStart and pass the current value to the
        // launch UI.
        m_falseProgress += FALSE_SPEED;
        if (m_falseProgress >= FALSE_PROGRESS_RANGE)
        {
            m_isStart = false;
            m_falseProgress = FALSE_PROGRESS_RANGE;
        }
        InitUIController.Instance.uiLaunch.SetProgess(m_falseProgress, "资源准备中，请稍后...");
    }

    //清除APk更新包
    private void ClearAPK()
    {
        // Deletes each file matching *.apk that the search returns for the persistent data folder,
        // including packages downloaded for earlier versions.
        string dirPath = Application.persistentDataPath + "/";
        string[] fileNames = FileUtils.getInstance().getAllFileInPathWithSearchPattern(dirPath, "*.apk");
        foreach (string fileName in fileNames)
        {
            FileUtils.removeFile(fileName);
        }
    }

    #region 简化File操作
    //PlayerPres 名称--值
    public void SetPlayerPres(string name, string values)
    {
        // Each key is its own file. The path joins "/cache" and "PlayerPres/temp_pres/" directly,
        // giving persistentDataPath/cachePlayerPres/temp_pres/<name>, and GetPlayerPres builds the
        // same path. A null or empty name or value is refused, so a stored value can be
        // overwritten but never set to empty.
        string file = Application.persistentDataPath + "/cache";
        if ("" == name || name == null || values == null || "" == values)
        {
            LogDebug.PrintError("所传入的信息为空 in c#");
            return;
        }
        FileUtils.writeString(file + "PlayerPres/temp_pres/" + name, values);
    }

    //获取PlayerPres 通过名称
    public string GetPlayerPres(string name)
    {
        // Never returns null: a null name or a null result from getString both give "", which
        // callers treat as "not set".
        string file = Application.persistentDataPath + "/cache";
        if (name == null)
        {
            return "";
        }
        string stored = FileUtils.getString(file + "PlayerPres/temp_pres/" + name);
        if (stored == null)
        {
            return "";
        }
        return stored;
    }
    #endregion

    #region 强制选择强更时的弹窗判断
    /// <summary>
    /// These four methods store today's date ("yyyy-MM-dd") under the package hash plus "_hotfix"
    /// or "_install". The Get side is true only when the stored date equals today, so each prompt
    /// shows at most once per calendar day for a given package URL, and again on the next day.
    /// </summary>
    private bool GetHsPopForceChooseUpdateUI(string md5ApkName)
    {
        string dataSave = DateTime.Now.ToString("yyyy-MM-dd");
        return dataSave.Equals(GetPlayerPres(md5ApkName + "_hotfix"));
    }

    private void SetHsPopForceChooseUpdateUI(string md5ApkName)
    {
        SetPlayerPres(md5ApkName + "_hotfix", DateTime.Now.ToString("yyyy-MM-dd"));
    }

    private bool GetHsPopForceChooseInstallUI(string md5ApkName)
    {
        string dataSave = DateTime.Now.ToString("yyyy-MM-dd");
        return dataSave.Equals(GetPlayerPres(md5ApkName + "_install"));
    }

    private void SetHsPopForceChooseInstallUI(string md5ApkName)
    {
        SetPlayerPres(md5ApkName + "_install", DateTime.Now.ToString("yyyy-MM-dd"));
    }
    #endregion


    /// <summary>
    /// The download is written to the temp path, and HttpDownManager is also given the final .apk
    /// path, which the install prompt uses. On failure the retry button calls this method again
    /// with the same arguments, so retries can repeat without limit.
    /// </summary>
    private void DownLoadApk(string apkUrl, string apkFilePath, string apkTmpFilePath)
    {
        Action<float, string, DownloadState> cb = (float progress, string downUrl, DownloadState state) =>
        {
            if (state == DownloadState.Downloading)
            {
                InitUIController.Instance.SetLaunchUIActive(true);
                InitUIController.Instance.uiLaunch.SetProgess(progress, "正在下载安装包,请勿退出游戏");
            }
            else if (state == DownloadState.DownloadSucceed)
            {
                PopUpInHall.ShowPopupInHall("新版本已准备好，\n立即安装吧！", () =>
                {
                    InstallAPKHelper.Instance().InstallAPK(apkFilePath);
                }, null, "立即安装");
            }
            else if (state == DownloadState.DownloadFailed)
            {
                InitUIController.Instance.SetKefuButtonVisible(true, "Apk下载失败");
                PopUpInHall.ShowPopupInHall("下载失败,请检查网络状态！", () =>
                {
                    PopUpInHall.Close();
                    DownLoadApk(apkUrl, apkFilePath, apkTmpFilePath);
                    InitUIController.Instance.SetKefuButtonVisible(false); 
                }, null, "重 试");
                LogDebug.Print("LOG FROM C# -----> CheckUpdate:AndroidForceChooseUpdate() Silent downloading finish !");
            }
        };
        HttpDownManager.Instance.StartDownloadFile(cb, apkUrl, apkTmpFilePath, apkFilePath);
    }
    /// <summary>
    /// android 强制更新apk
    /// </summary>
    /// <param name="apkUrl"></param>
    private void AndroidForceForceUpdate(string apkUrl)
    {
        // Naming the file by the MD5 of the URL ties a cached package to one URL. A new URL gives
        // a new name, the old file no longer matches, and ClearAPK removes it before the next
        // download.
        string md5ApkName = CommonTool.md5(apkUrl);
        string apkName = md5ApkName + ".apk";
        string apkFilePath = Application.persistentDataPath + "/" + apkName;
        string apkTmpFilePath = Application.persistentDataPath + "/" + md5ApkName;
        bool isExits = FileUtils.isFileExist(apkFilePath);
        if (!isExits)
        {//如果爆外存的下载目录，没有apk包，清除所有apk
            ClearAPK();
        }
        // Neither popup on this forced path has a second button, so the only choices are
        // installing or downloading; nothing here goes on to the game.
        if (isExits)
        {
            PopUpInHall.ShowPopupInHall("新版本已准备好，\n立即安装吧！", () =>
            {
                InstallAPKHelper.Instance().InstallAPK(apkFilePath);
            }, null, "立即安装");
        }
        else
        {
            string content = "发现新版本\n是否立即下载";
            // On mobile data the package size is fetched first so the prompt can show the
            // approximate download size.
            if (!CommonTool.IsWifi)
            {
                long fileSizeBytes = CommonTool.GetWebFileSize(apkUrl);
                string size = CommonTool.ConvertWebFileLen(fileSizeBytes);
                content = "发现新版本\n立即下载（约" + size + ")";
            }
            PopUpInHall.ShowPopupInHall(content, () =>
            {
                PopUpInHall.Close();
                DownLoadApk(apkUrl, apkFilePath, apkTmpFilePath);
            }, null, "立即更新");
        }
    }
    /// <summary>
    /// 大厅热更新
    /// </summary>
    /// <param name="moduleName"></param>
    private void HallHotUpate(string moduleName)
    {
        // Stops the fake progress and passes its value to the launch UI, so the real progress
        // carries on from there.
        m_isStart = false;
        InitUIController.Instance.uiLaunch.FalseHttpProgress = m_falseProgress;
        Debug.LogError("HallHotUpate moduleName = " + moduleName);
        // progressCb is where the hot update ends. DONT_NEED and SUCCESS continue to
        // LocalGetVersionData, ERROR offers to quit or retry the whole of HallHotUpate, and
        // NOT_FIND only writes an empty log line.
        Action<HOT_UPDATE_STATE, float> progressCb = (HOT_UPDATE_STATE state, float progress) =>
        {
            if (state == HOT_UPDATE_STATE.NOT_FIND)
            {
                Debug.LogError("");
            }
            else if (state == HOT_UPDATE_STATE.DOWNLOADING)
            {
                InitUIController.Instance.uiLaunch.SetProgess(progress, "资源加载中...");
            }
            else if (state == HOT_UPDATE_STATE.ERROR)
            {
                InitUIController.Instance.SetKefuButtonVisible(true, "下载失败");
                string tip = "下载资源失败，请检查网络";
                Action closeCb = () =>
                {
                    GameControl.Instance.ApplicationQuit();
                };
                // Each callback pairs with the label in the same position: "退 出" quits the
                // application, and "重 试" restarts the hot update, including the list download.
                PopUpInHall.ShowPopupInHall(tip, closeCb, () =>
                {
                    PopUpInHall.Close();
                    HallHotUpate(moduleName);
                    InitUIController.Instance.SetKefuButtonVisible(false); 
                },"退 出","重 试");
            }
            else if (state == HOT_UPDATE_STATE.DONT_NEED)
            {
                LocalGetVersionData();
            }
            else if (state == HOT_UPDATE_STATE.SUCCESS)
            {
                Debug.LogError("HOT_UPDATE_STATE.SUCCESS ");
                // The installed version is now the server's; UpdateAppInfo reads it back from the pref.
                SetPlayerPres("curVersion", ServerVersionData.data[curVersionSplit.bigVerison].curVersion);
                UpdateAppInfo();

                // After the new files are in place, the downloaded full list is cut down to this
                // module's entry and saved as res_list_<module>.txt in the writable path. The next
                // hot update compares against this file, so it has to reflect what is now
                // installed; the old file is removed before writing.
                string cacheReschannelText = FileUtils.getInstance().getTextFile("HotFixRes/res_list_all.txt");
                string cacheReschannelnPath = FileUtils.getInstance().getWritablePath() + "/res_list_" + moduleName + ".txt";

                ResListJson GameChannelJson = JsonUtility.FromJson<ResListJson>(cacheReschannelText);
                List<ResListGameItem> gameChannelList = new List<ResListGameItem>();
                // Only the first game entry whose name matches is kept. If none matches, the saved
                // list has an empty games array, and the next comparison then downloads every
                // listed file.
                foreach (var item in GameChannelJson.games)
                {
                    if (item.name == moduleName)
                    {
                        gameChannelList.Add(item);
                        break;
                    }
                }
                GameChannelJson.games = gameChannelList;
                string bundlecacheReschannelStr = JsonUtility.ToJson(GameChannelJson, true);

                FileUtils.removeFile(cacheReschannelnPath);
                FileUtils.writeString(cacheReschannelnPath, bundlecacheReschannelStr);
                LocalGetVersionData();
            }
        };

        Debug.LogError("curVersionSplit.bigVerison == " + curVersionSplit.bigVerison);
        // The server entry is looked up by the local big version. A null entry gives NOT_FIND.
        // Equal big versions with a smaller local small version start a hot update, and an equal
        // or greater local small version gives DONT_NEED. A big version in the entry that differs
        // from the local one gives ERROR.
        VersionData serverData = ServerVersionData.data[curVersionSplit.bigVerison];
        if (serverData == null)
        {
            Debug.LogError("服务器找不到此大版本的热更资源 本地大版本为：" + curVersionSplit.bigVerison);
            progressCb(HOT_UPDATE_STATE.NOT_FIND, 0);
            return;
        }
        if (curVersionSplit.bigVerison == serverData.versionSplit.bigVerison)
        {
            if (curVersionSplit.smallVersion < serverData.versionSplit.smallVersion)
            {   //大厅热更
                Debug.LogError("热更。。。。本地版本号 === " + curVersion + "   服务器版本 === " + serverData.curVersion);
                // When the new full list has downloaded, it is read back and compared with the
                // module's previous list to build the lists of files to fetch and to delete.
                Action<float, string, DownloadState> downloadCb = (Progress, url, downloadstate) =>
                {
                    if (downloadstate == DownloadState.DownloadSucceed)
                    {   
                        Dictionary<string, ResItem> localAllResList = new Dictionary<string, ResItem>();
                        Dictionary<string, ResItem> localModuleResList = new Dictionary<string, ResItem>();
                        List<string> downList = new List<string>();
                        List<string> deleteList = new List<string>();
                        string txt;
                        try
                        {
                            txt = FileUtils.getInstance().getTextFile("HotFixRes/res_list_all.txt");
                            ResListJson localAllResListJson =  JsonUtility.FromJson<ResListJson>(txt);
                            // Only entries under this module's game name are collected, keyed by
                            // path, and a repeated path keeps its first entry. An unreadable or
                            // malformed list lands in the catch and reports ERROR.
                            foreach (var game in localAllResListJson.games)
                            {
                                if(game.name == moduleName)
                                {
                                    foreach (var item in game.res_list)
                                    {
                                        if (!localAllResList.ContainsKey(item.path))
                                        {
                                            localAllResList.Add(item.path, item);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            Debug.LogError("res_list_all 清单异常，可能是文件错误 " + moduleName);
                            progressCb?.Invoke(HOT_UPDATE_STATE.ERROR, 0);
                            return;
                        }

                        txt = FileUtils.getInstance().getTextFile("HotFixRes/res_list_" + moduleName + ".txt");
                        try
                        {
                            // When the previous module list parses to null, every file in the new
                            // list is downloaded and nothing is deleted.
                            ResListJson localModuleResListJson = JsonUtility.FromJson<ResListJson>(txt);
                            //缓存本地资源文件
                            if (localModuleResListJson != null)
                            {
                                foreach (var game in localModuleResListJson.games)
                                {
                                    if (game.name == moduleName)
                                    {
                                        foreach (var item in game.res_list)
                                        {
                                            if (!localModuleResList.ContainsKey(item.path))
                                            {
                                                localModuleResList.Add(item.path, item);
                                            }
                                        }
                                    }
                                }
                            }

                            // Worked example: new list {a:md5 1, b:2}, previous {a:1, b:3, c:4}. a
                            // matches and is dropped from the previous set, b differs and is
                            // downloaded, and c is left over and deleted, giving downList [b] and
                            // deleteList [c].
                            foreach (var item in localAllResList.Keys)
                            {
                                if (localModuleResListJson == null || !localModuleResList.ContainsKey(item) || localModuleResList[item].md5 != localAllResList[item].md5)
                                {
                                    downList.Add(item);
                                }
                                if (localModuleResList.ContainsKey(item))
                                {
                                    localModuleResList.Remove(item);
                                }
                            }
                            if (localModuleResListJson != null)
                            {//只有读取本地正确信息\删除失败信息，才会读取到历史遗留文件进行删除，如果有语法 或 文件解析错误，不宜删除
                                foreach (var item in localModuleResList.Keys)
                                {
                                    deleteList.Add(item);
                                }
                            }
                            // StartDownRes gets the server version string and reports back through
                            // progressCb, whose SUCCESS branch records the version and completes
                            // the flow.
                            HotUpdateManager.Instance.StartDownRes(downList, deleteList, serverData.curVersion, progressCb);
                        }
                        catch (Exception)
                        {
                            Debug.LogError("res_list_" + moduleName + " 清单异常，可能是文件错误 \n" + txt);
                            progressCb?.Invoke(HOT_UPDATE_STATE.ERROR, 0);
                        }
                    }
                    else if (downloadstate == DownloadState.DownloadFailed)
                    {
                        Debug.LogError("获取清单失败 moduleName = " + moduleName);
                        progressCb(HOT_UPDATE_STATE.ERROR, 0);
                    }
                };
                // Fetches res_list_all.txt for the server version; downloadCb runs on the result.
                GetDownLoadFileList(serverData.curVersion, moduleName, downloadCb);
            }
            else
            {
                Debug.LogError("本地版本大于或等于服务器版本，不需要热更 本地版本号 === " + curVersion + "   服务器版本 === " + serverData.curVersion);
                progressCb?.Invoke(HOT_UPDATE_STATE.DONT_NEED, 0);
            }
        }
        else
        {
            Debug.LogError("服务器大版本配置错误 " + curVersion + "   服务器版本 === " + serverData.curVersion);
            progressCb?.Invoke(HOT_UPDATE_STATE.ERROR, 0);
        }
    }
    /// <summary>
    /// 检测证书信任域名列表
    /// </summary>
    /// <param name="certificateDomain"></param>
    /// <returns></returns>
    public bool CheckValidCertificateDomain(string certificateDomain)
    {
        // A host is accepted when it equals a listed domain or ends with "." plus that domain. So
        // "api.example.com" passes for "example.com" while "badexample.com" does not, and a null
        // list rejects every host.
        if (APP_INFO.certificateDomainList != null)
        {
            for (int i = 0; i < APP_INFO.certificateDomainList.Length; i++)
            {
                if (certificateDomain == APP_INFO.certificateDomainList[i] || certificateDomain.EndsWith("." + APP_INFO.certificateDomainList[i]))
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// android 选择性强更apk
    /// </summary>
    /// <param name="apkUrl"></param>
    private void AndroidForceChooseUpdate(string apkUrl)
    {
        string md5ApkName = CommonTool.md5(apkUrl);
        string apkName = md5ApkName + ".apk";
        string apkFilePath = Application.persistentDataPath + "/" + apkName;
        string apkTmpFilePath = Application.persistentDataPath + "/" + md5ApkName;

        bool isExits = FileUtils.isFileExist(apkFilePath);
        if (!isExits)
        {//如果爆外存的下载目录，没有apk包，清除所有apk
            ClearAPK();
        }
        // If the package is already downloaded, the install prompt appears once a day, and cancel
        // continues to the "common" hot update. On other launches that day the flow goes straight
        // to the hot update.
        if (isExits)
        {
            if (!GetHsPopForceChooseInstallUI(md5ApkName))
            {
                SetHsPopForceChooseInstallUI(md5ApkName);
                PopUpInHall.ShowPopupInHall("新版本已准备好，\n立即安装吧！", () =>
                {
                    PopUpInHall.Close();
                    HallHotUpate("common");
                },
                () =>
                {
                    InstallAPKHelper.Instance().InstallAPK(apkFilePath);
                },"取 消","安 装");
            }
            else
            {
                HallHotUpate("common");
            }
        }
        else
        {
            if (GetHsPopForceChooseUpdateUI(md5ApkName))
            {// Asked already today.
                HallHotUpate("common");
                return;
            }
            // The date is recorded before any prompt is shown, so the download prompt also appears
            // only once a day on mobile data.
            SetHsPopForceChooseUpdateUI(md5ApkName);
            // On Wi-Fi, cancel still starts a background download to the same paths with an empty
            // callback while the hot update runs, so the package can be ready for the install
            // prompt on a later launch. "更 新" uses DownLoadApk, which shows progress and then the
            // install prompt.
            if (CommonTool.IsWifi)
            {
                PopUpInHall.ShowPopupInHall("发现新版本\n是否立即下载", () =>
                {
                    PopUpInHall.Close();
                    HallHotUpate("common");
                    Action<float, string, DownloadState> cb = (Progress, url, state) =>
                    {
                    };
                    HttpDownManager.Instance.StartDownloadFile(cb, apkUrl, apkTmpFilePath, apkFilePath);
                }, () =>
                {
                    PopUpInHall.Close();
                    DownLoadApk(apkUrl, apkFilePath, apkTmpFilePath);
                },"取 消","更 新");
            }
            else
            {
                DownLoadApkInPhoneNet(apkUrl, apkFilePath, apkTmpFilePath);
            }
        }
    }
    /// <summary>
    /// 在手机网络提示流量弹窗
    /// </summary>
    /// <param name="apkUrl"></param>
    /// <param name="apkFilePath"></param>
    /// <param name="apkTmpFilePath"></param>
    public void DownLoadApkInPhoneNet(string apkUrl, string apkFilePath, string apkTmpFilePath)
    {
        // Only the size lookup sits inside the try. If it throws, the popup's single retry button
        // calls this method again, so the flow waits here until a lookup succeeds.
        try
        {
            long fileSizeBytes = CommonTool.GetWebFileSize(apkUrl);
            string size = CommonTool.ConvertWebFileLen(fileSizeBytes);
            PopUpInHall.ShowPopupInHall("发现新版本\n是否立即下载（约" + size + ")", () =>
            {
                PopUpInHall.Close();
                HallHotUpate("common");
            }, () =>
            {
                PopUpInHall.Close();
                DownLoadApk(apkUrl, apkFilePath, apkTmpFilePath);
            },"取 消","更 新");
        }
        catch (Exception e)
        {
            LogDebug.PrintError("Get File Size exception == " + e.Message);
            InitUIController.Instance.SetKefuButtonVisible(true, "下载apk出错");
            PopUpInHall.ShowPopupInHall("网络请求失败\n请重试", () =>
            {
                DownLoadApkInPhoneNet(apkUrl, apkFilePath, apkTmpFilePath);
                InitUIController.Instance.SetKefuButtonVisible(false);
            },null,"重 试");
        }
    }

    /// <summary>
    /// Builds the URL and local paths for one hot-fix file. Example: lpath "lua/a.lua" and version
    /// "1.4.9" give HotUrl/&lt;channel&gt;/1.4.9/HotFixRes/lua/a.lua?t=&lt;UpdateTime&gt;, saved to
    /// writable/lua/a.lua through writable/lua/a.lua.temp.
    /// </summary>
    public DownUnit TransDownLoadUrl(string lpath,string version)
    {
        DownUnit unit = new DownUnit();
        unit.orgPath = lpath;
        unit.downUrl = GlobalVar.HotUrl + "/" + AppSDKConfig.Instance().CHANNEL + "/" + version + "/" + "HotFixRes/" + lpath + "?t=" + GlobalVar.UpdateTime;
        unit.downSavePath = FileUtils.getInstance().getWritablePath() + "/" + lpath;
        unit.downTempPath = unit.downSavePath + ".temp";
        return unit;
    }
    //获取下载文件清单
    public void GetDownLoadFileList(string version,string moduleName, Action<float, string, DownloadState> cb)
    {
        // Uses the same URL layout as TransDownLoadUrl. The t parameter is GlobalVar.UpdateTime,
        // which GetVersion takes from the server entry, and the list is written through a .temp
        // file into the writable path.
        string url = GlobalVar.HotUrl + "/" + AppSDKConfig.Instance().CHANNEL + "/" + version + "/" + "HotFixRes/" + "res_list_all.txt?t="+GlobalVar.UpdateTime;
        string savePath = FileUtils.getInstance().getWritablePath() + "/" + "res_list_all.txt";
        HttpDownManager.Instance.StartDownloadSmallFile(cb, url, savePath + ".temp", savePath);
    }

    public void TestGetVerion()
    {
    }
    #region 访问最新的服务器版本号
    //type 指定当前渠道获取版本信息
    public void GetVersion(Action luaCallback = null)
    {
        // The callback is stored so retries reuse it. The request carries the current version, the
        // stored ShowID and the SDK AdCode as query parameters, and the reply handler picks one of
        // the update paths or LocalGetVersionData.
        luaUpdataCallBack = luaCallback;
        string showID = GetPlayerPres("ShowID");
        string commonHttpCheck = APP_INFO.versionListUrl + "?version=" + curVersion + "&showID=" + showID + "&AdCode=" + AppSDKConfig.Instance().AdCode;
        Debug.LogError("url 888 ==== " + commonHttpCheck);
        InitUIController.Instance.SetLaunchUIActive(true);
        InitUIController.Instance.uiLaunch.SetProgess(0, "资源加载中");
        Action<string, DownloadState, HttpStatusCode> callback = (content, downloadstate, returnCode) =>
        {
            Debug.LogError("common ==== " + content);
            if (downloadstate == DownloadState.DownloadSucceed)
            {
                // This flag uses Unity PlayerPrefs, which is separate from the file-based
                // SetPlayerPres store. Once one request has succeeded, later failures skip the
                // retries and continue with local data.
                PlayerPrefs.SetString("isFirstIn","false");
                JsonData result = JsonMapper.ToObject(content);
                // The "data" field is itself a JSON string that is parsed a second time. An empty
                // object means there is no version info, so the flow continues locally.
                string  dataStr = (string)result["data"];
                int  audit = (int)result["audit"];
                SetPlayerPres("audit", audit.ToString());
                Debug.LogError("audit====" + audit);

                if (JsonMapper.ToObject(dataStr).Count == 0)
                {
                    LocalGetVersionData();
                }
                else
                {
                    ServerVersionData = new VersionModule(dataStr);

                    // The server-provided URL becomes the base for all hot-fix downloads.
                    GlobalVar.HotUrl = ServerVersionData.url;
                    Debug.LogError("热更新地址====" + GlobalVar.HotUrl);

                    int DownMode = FORCE_NONE;
                    bool isOpenUpdateInLocalBigVersion = false;
                    if (ServerVersionData.newestVersion > 0)
                    { 
                        // The middle part of curVersion is the key into data and the value
                        // compared with newestVersion. Example: "1.4.7" gives midVer 4 and
                        // smallVer 7. A server entry "1.4.9" has 9 > 7, giving FORCE_CHOOSE when
                        // newestVersion > 4, otherwise an in-version hot update. An entry equal to
                        // "1.4.7" offers FORCE_CHOOSE only when a newer version exists. No entry
                        // for 4 with newestVersion 5 gives FORCE_FORCE.
                        string[] versionParts = curVersion.Split('.');
                        int bigVer = int.Parse(versionParts[0]);
                        int midVer = int.Parse(versionParts[1]);
                        int smallVer = int.Parse(versionParts[2]);
                        Debug.LogError("最新的大版本号是3333====" + ServerVersionData.newestVersion +" 本地大版本号：" + midVer);

                        if (ServerVersionData.data.ContainsKey(midVer))
                        {
                            var localBigVersionData = ServerVersionData.data[midVer];
                            GlobalVar.UpdateTime = localBigVersionData.updatetime;
                            string hotUpdateVersion = localBigVersionData.curVersion;
                            // The server's version string also needs at least three dot-separated
                            // parts, and its third part is parsed as the small version.
                            int hotUpdateSmallVersion = int.Parse(hotUpdateVersion.Split('.')[2]);
                            if (hotUpdateVersion == curVersion)
                            {
                                Debug.LogError("没有关闭当前版本，小版本相同，不需要热更111");
                                //小版本不需要强更
                                if (ServerVersionData.newestVersion > midVer)
                                {//有最新的大版本可以强更
                                    DownMode = FORCE_CHOOSE;
                                }
                            }
                            else if (hotUpdateSmallVersion > smallVer)
                            {
                                Debug.LogError("没有关闭当前版本，选择性强更，取消可以热更000");
                                if (ServerVersionData.newestVersion > midVer)
                                {//有最新的大版本可以强更
                                    DownMode = FORCE_CHOOSE;
                                }
                                else
                                    isOpenUpdateInLocalBigVersion = true;
                            }
                            else
                            {//服务器小版本比本地下，不更新
                                Debug.LogError("没有关闭当前版本，选择性强更，服务器版本落后本地小版本，不更新");
                            }
                        }
                        else if (ServerVersionData.newestVersion > midVer)
                        {
                            Debug.LogError("找不到服务器对应的大版本，直接强制更新到最新大版本");
                            DownMode = FORCE_FORCE;
                        }
                        else
                        {
                            Debug.LogError("找不到服务器对应的大版本，本地版本高于服务器，不需要更新");
                        }

                        string apkUrl = ServerVersionData.apk;
                        // iPhone builds get store-URL prompts and every other platform gets the
                        // APK flow; apkUrl is passed to both.
                        if (DownMode == FORCE_CHOOSE)
                        {
                            if (RuntimePlatform.IPhonePlayer == Application.platform)
                            {
                                LogDebug.PrintError("LOG FROM c# -----> CheckUpdate:IOSForceChooseUpdate() Updat platform error !");
                                IOSForceChooseUpdate(apkUrl);
                            }
                            else
                            {
                                LogDebug.PrintError("LOG FROM c# -----> CheckUpdate:AndroidForceForceUpdate() Updat platform error !");
                                AndroidForceChooseUpdate(apkUrl);
                            }
                        }
                        else if (DownMode == FORCE_FORCE)
                        {
                            if (RuntimePlatform.IPhonePlayer == Application.platform)
                            {
                                LogDebug.PrintError("LOG FROM c# -----> CheckUpdate:IOSForceForceUpdate() Updat platform error !");
                                IOSForceForceUpdate(apkUrl);
                            }
                            else
                            {
                                LogDebug.PrintError("LOG FROM c# -----> CheckUpdate:AndroidForceForceUpdate() Updat platform error !");
                                AndroidForceForceUpdate(apkUrl);
                            }
                        }
                        else if(isOpenUpdateInLocalBigVersion)
                        {
                            Debug.LogError("hotUpdate 0000 ");
                            HallHotUpate("common");
                            Debug.LogError("hotUpdate 1111 ");
                        }
                        else
                        {
                            LocalGetVersionData();
                        }
                    }
                    else
                    {// No big version on the server: nothing to update.
                        LocalGetVersionData();
                    }
                }
            }
            else
            {
                //第一次版本资源访问失败需要重试几次
                if (PlayerPrefs.GetString("isFirstIn", "true").Equals("true") )
                {
                    if (RetryTimes < 3)
                    {
                        StartCoroutine(RetryGetVersion());
                    }
                    else
                    {
                        InitUIController.Instance.SetKefuButtonVisible(true, "获取版本信息失败");
                        PopUpInHall.ShowPopupInHall("获取版本信息失败\n(网络连接异常)", () =>
                        {
                            PopUpInHall.Close();
                            //第一次安装，需要获取版本资源列表才能玩游戏
                            GetVersion(luaUpdataCallBack);
                        },null,"重 试");
                    }
                    
                }
                else
                {
                    //不是第一次进游戏，继续往下走
                    Debug.LogError("版本请求失败，先进入游戏");
                    // Falls back to versionUrl from the config as the hot-fix base before
                    // continuing with local data.
                    GlobalVar.HotUrl = APP_INFO.versionUrl;
                    LocalGetVersionData();
                }
            }
        };
        HttpDownManager.Instance.GetRequest(callback, commonHttpCheck);
    }

    /// <summary>
    /// Waits 2 seconds, reissues the request with the same callback and then counts the attempt.
    /// OnDestroy stops it if the object is destroyed during the wait.
    /// </summary>
    private IEnumerator RetryGetVersion()
    {
        yield return new WaitForSeconds(2f);
        this.GetVersion(luaUpdataCallBack);
        RetryTimes++;
    }
    //强制带强制更新完成回调
    private void IOSForceForceUpdate(string url)
    {
        // The only button opens the store URL without closing the popup or continuing the flow, so
        // the game does not start on this path.
        PopUpInHall.ShowPopupInHall("发现新版本。为保证各项功能正常，请立即更新。", () =>
        {
            Application.OpenURL(url);
        },null,"立即更新");
    }

    /// <summary>
    /// Cancel continues with the "common" hot update, and the second button opens the store URL.
    /// </summary>
    private void IOSForceChooseUpdate(string url)
    {
        PopUpInHall.ShowPopupInHall("发现新版本。为保证各项功能正常，请您尽快更新。", () =>
        {
            PopUpInHall.Close();
            HallHotUpate("common");
        }, () =>
        {
            Application.OpenURL(url);
        }, "取 消", "马上更新");
    }
    #endregion

    //queryModel 
    private string GetQueryVersionMessageStr()
    {
        // Body of the POST sent by LocalGetVersionData: a fixed request_state of 2 plus channel,
        // product and current version from the config. An empty ShowID is sent as "0"; its Length
        // is read directly because GetPlayerPres returns "" rather than null.
        severMsg query = new severMsg();
        query.request_state = 2;
        query.channel_id = APP_INFO.channel;
        query.cur_version = curVersion;
        query.product_id = APP_INFO.ProductId;
        string showId = GetPlayerPres("ShowID");
        if (showId.Length == 0)
        {
            showId = "0";
        }
        query.show_id = showId;
        return JsonMapper.ToJson(query);
    }
    
    private void LocalGetVersionData()
    {
        // Shared last step of the update paths: it stops the fake progress, and for a non-formal
        // server it completes at once without a request.
        m_isStart = false;
        InitUIController.Instance.uiLaunch.FalseHttpProgress = m_falseProgress;
        Debug.LogError("isFormalServer: =-=-=-=-=-= " + APP_INFO.isFormalServer);
        if (APP_INFO.isFormalServer == false)
        {
            hasUpdateComplete = true;
            return;
        }
        Debug.LogError("游戏流程 请求包管  APP_INFO.firstHttpUrl: =-=-=-=-=-= " + APP_INFO.firstHttpUrl + "[" + System.DateTime.Now + "]");
        // Encoding.Default is the platform's default encoding, so how non-ASCII text in the JSON
        // is sent depends on it.
        byte[] bytes = System.Text.Encoding.Default.GetBytes(GetQueryVersionMessageStr());
        HttpDownManager.Instance.PostRequest(((string data, DownloadState downloadstate, int codeStatus) =>
    {
        Debug.LogError("=======访问======" + downloadstate + " " + codeStatus);
        if (downloadstate == DownloadState.DownloadSucceed)
        {
            Debug.LogError("游戏流程 请求包管成功=======访问成功======222 = " + data + "[" + System.DateTime.Now + "]");
            try
            {
                // A reply counts as a success only if the transfer succeeded and its code is 1.
                // Any other code, or a parse exception, turns it into a failure by reassigning the
                // local downloadstate.
                JsonData reply = JsonMapper.ToObject(data);//Json字符串解析为字典  
                if (null != reply)
                {
                    int code = (int)reply["code"];
                    if (code != 1)
                    {
                        downloadstate = DownloadState.DownloadFailed;
                        string error = (string)reply["msg"];
                        Debug.LogError("游戏流程 请求包管失败=======访问失败======222 = " + code + "  error = " + error + "[" + System.DateTime.Now + "]");
                    }
                }
            }
            catch (Exception)
            {
                InitUIController.Instance.SetKefuButtonVisible(true, "版本信息解析失败");
                downloadstate = DownloadState.DownloadFailed;
            }
        }
        // On success the raw reply is cached under "LoadVersionData". On failure hasUpdateComplete
        // is still set, with or without a cached reply, so the game starts either way.
        if (downloadstate == DownloadState.DownloadSucceed)
        {
            SetPlayerPres("LoadVersionData", data);
            hasUpdateComplete = true;
            return;
        }
        Debug.LogError("=======访问失败======333 = " + data);
        string LoadVersionData = GetPlayerPres("LoadVersionData");
        if (LoadVersionData != null && LoadVersionData.Length > 0)
        {
            //执行读取本地的逻辑
            hasUpdateComplete = true;
        }
        else
        {
            hasUpdateComplete = true;
        }
    }), APP_INFO.firstHttpUrl, bytes, APP_INFO.firstHttpTryTimes);
    }
    /// <summary>
    /// Stops the start coroutine and any pending version retry along with the object.
    /// </summary>
    void OnDestroy()
    {
        this.StopAllCoroutines();
    }
}

/// <summary>
/// Pairs a Unity Rect with an index. Both Overlaps overloads defer to Rect.Overlaps, where edges
/// that only touch don't count. ToString for index 3 at (0,0) with size 10x20 gives
/// "index:3,x:0,y:0,w:10,h:20".
/// </summary>
public class DynamicRect
{
    Rect mRect;
    public int Index;
    public DynamicRect(float x, float y, float width, float height, int index)
    {
        this.Index = index;
        mRect = new Rect(x, y, width, height);
    }
    public bool Overlaps(DynamicRect otherRect)
    {
        return mRect.Overlaps(otherRect.mRect);
    }
    public bool Overlaps(Rect otherRect)
    {
        return mRect.Overlaps(otherRect);
    }
    public override string ToString()
    {
        return string.Format("index:{0},x:{1},y:{2},w:{3},h:{4}", Index, mRect.x, mRect.y, mRect.width, mRect.height);
    }
}
