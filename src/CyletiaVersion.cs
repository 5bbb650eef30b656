using Core;
using Game;
using LuaInterface;

#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using LitJson;
using System.Text;
using UnityEngine.UI;

#region 数据模块

public class VersionModule
{
    public int hasNewVersion;
    public int isDownloadFinished;
    public object versionJsonData;
    public object ignoreUpdateList;
    public int cdnPriority;
    public int isUpgrade;
    public string latestVersion;
    public JsonData open_list;
    public JsonData download_list;
    //是否需要升级
    public bool isNeedUpdate;
    //CDN域名。
    public string cdnDomainUrl;
    public string gameResVersion;
    public ulong verionCode;
}

public class AppInfo
{
    public bool isUpdateDataRes;
    public bool isUpdateLuaRes;

    public string localResVersion;
    public string localCodeVersion;

    public string serverResVersion;
    public string serverCodeVersion;

    public string osUrl;
    public ulong versionCode;

    public string baseUrl;
    public string theFirstUpdateApkUrl;
    public string forceUpgradeApkUrl;
    public string optionalUpgradeApkUrl;
    public string versionJsonUrl;
    public string gameResUrl;
    /// <summary>
    /// CDN域名:解析到最前面。
    /// </summary>
    public string cdnDomainUrl;
    /// <summary>
    /// 最大重试次数。
    /// </summary>
    public int maxCount;
    /// <summary>
    /// 失败后，间隔重试。
    /// </summary>
    public int retryTime;
}
#endregion


/// <summary>
/// 版本热更新类
/// </summary>
public class CyletiaVersionUpdate : MonoSingleton<CyletiaVersionUpdate>
{
    public VersionModule ServerVersionData;
    public AppInfo APP_INFO = new AppInfo();

    /// <summary>
    /// 存玩家数据.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    public void SetPlayerPres(string key, string value)
    {
        Debug.Log("存进去的数据是：" + value);
        PlayerPrefs.SetString(key, value);
    }

    /// <summary>
    /// 获取保存的玩家数据
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public string GetPlayerPres(string key)
    {
        return PlayerPrefs.GetString(key);
    }


    /// <summary>
    /// 检测证书域名是否合法.
    /// </summary>
    /// <param name="domain"></param>
    public bool CheckValidCertificateDomain(string domain)
    {
        bool isValidCertificateDomain = false;
        isValidCertificateDomain = "789848D0C5A18A17C845D4E2778D7EA235D25C67" == CertificateDomainList.CERT_2026;

        return isValidCertificateDomain;
    }


    /// <summary>
    /// 下载ApK。
    /// </summary>
    public void DownLoadApkInPhoneNet(string url, string path, string code)
    {
        CdnDownLoadHelper.Instance.DownLoadApkInPhoneNetByCyletia(url, path, code);
    }



    /// <summary>
    /// 处理URL名称,返回DownUnit对象。
    /// </summary>
    public DownUnit TransDownLoadUrl(string url, string savePath)
    {
        //从URL里面得出path。
        DownUnit du = new DownUnit();

        #region 新的下载代码实现。
        string cdnDomain = MainControl.Instance.versionRes.ServerVersionData.cdnDomainUrl;
        du.mPath = savePath;
        if (url.ToLower().Contains("jq"))
        {
            du.mUrl = url;
        }
        else
        {
            du.mUrl = (cdnDomain + url).Replace("globe_res", "res");
        }
        du.mFilename = CdnDownLoadHelper.Instance.GetFileByDUnitVar(du);
        #endregion

        return du;
    }

    public void GetDownLoadFileList(string url, string path, Action<float, string, DownloadState> stateAction)
    {

        CoroutineUtils.Instance.StartCoroutine(CdnDownLoadHelper.Instance.WebDownLoad(url, (DownloadState state, string pathText, float progress) =>
        {
            if (state == DownloadState.DONE)
            {
                Debug.Log("下载下来的数据：" + pathText);
                stateAction(1, pathText, state);
            }
            else
            {
                stateAction(progress, pathText, state);
            }
        }));
    }

    #region MyRegion
    public void TestGetVerion()
    {
        GetVersion(null);
    }
    public void GetVersion(Action action = null)
    {
        SolteFenInterface.GetVersion(action);
    }

    #endregion
}
