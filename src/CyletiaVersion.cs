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
using System.Collections.Generic;
using System.Text.RegularExpressions;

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

    /// <summary>Base URL of the hot-update files.</summary>
    public string url;
    /// <summary>URL of the newest package (APK, or the store page on iOS).</summary>
    public string apk;
    /// <summary>The newest big (middle) version number.</summary>
    public int newestVersion;
    /// <summary>Per big version: its newest full version and update time.</summary>
    public Dictionary<int, VersionData> data = new Dictionary<int, VersionData>();

    /// <summary>Reads the version server's data: {"url", "apk", "newestVersion", "data": {"&lt;big&gt;": {"curVersion", "updatetime"}}}.</summary>
    public VersionModule(string dataJson)
    {
        JsonData json = JsonMapper.ToObject(dataJson);
        url = json.ContainsKey("url") ? json["url"].ToString() : string.Empty;
        apk = json.ContainsKey("apk") ? json["apk"].ToString() : string.Empty;
        newestVersion = json.ContainsKey("newestVersion") ? int.Parse(json["newestVersion"].ToString()) : 0;
        if (json.ContainsKey("data"))
        {
            foreach (string key in json["data"].Keys)
            {
                JsonData item = json["data"][key];
                data[int.Parse(key)] = new VersionData(item["curVersion"].ToString(),
                    item.ContainsKey("updatetime") ? item["updatetime"].ToString() : string.Empty);
            }
        }
    }
}

public class VersionData
{
    public string curVersion;
    public string updatetime;
    public VersionSplit versionSplit;

    public VersionData(string curVersion, string updatetime)
    {
        this.curVersion = curVersion;
        this.updatetime = updatetime;
        versionSplit = new VersionSplit(curVersion);
    }
}

/// <summary>A version "a.b.c": b is the big version, which a new package raises; c the small one, which a hot update raises.</summary>
public class VersionSplit
{
    public int bigVerison;
    public int smallVersion;

    public VersionSplit(string version)
    {
        string[] parts = (version ?? string.Empty).Split('.');
        if (parts.Length > 1)
        {
            int.TryParse(parts[1], out bigVerison);
        }
        if (parts.Length > 2)
        {
            int.TryParse(parts[2], out smallVersion);
        }
    }
}

/// <summary>The body of the package-manager report.</summary>
public class severMsg
{
    public int request_state;
    public int channel_id;
    public string cur_version;
    public int product_id;
    public string show_id;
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

    public string version;
    public string versionListUrl;
    public string versionUrl;
    public bool isFormalServer;
    public string firstHttpUrl;
    public int firstHttpTryTimes;
    public int channel;
    public int ProductId;
    public string[] certificateDomainList;
    public string log_url;
    public string launchConfigUrl;

    /// <summary>Reads the `key = value` entries of CommonConfig.lua: strings, numbers, booleans and lists of strings.</summary>
    public AppInfo(string commonConfigLua)
    {
        var values = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(commonConfigLua, @"(?m)^\s*([A-Za-z_]\w*)\s*=\s*(""[^""]*""|'[^']*'|\{[^}\r\n]*\}|[^,\r\n]+)"))
        {
            values[m.Groups[1].Value] = m.Groups[2].Value.Trim();
        }
        version = LuaString(values, "version");
        versionListUrl = LuaString(values, "versionListUrl");
        versionUrl = LuaString(values, "versionUrl");
        isFormalServer = LuaString(values, "isFormalServer") == "true";
        firstHttpUrl = LuaString(values, "firstHttpUrl");
        int.TryParse(LuaString(values, "firstHttpTryTimes"), out firstHttpTryTimes);
        int.TryParse(LuaString(values, "channel"), out channel);
        int.TryParse(LuaString(values, "ProductId"), out ProductId);
        log_url = LuaString(values, "log_url");
        launchConfigUrl = LuaString(values, "launchConfigUrl");
        string domainsText;
        if (values.TryGetValue("certificateDomainList", out domainsText))
        {
            var domains = new List<string>();
            foreach (Match m in Regex.Matches(domainsText, @"""([^""]*)""|'([^']*)'"))
            {
                domains.Add(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
            }
            certificateDomainList = domains.ToArray();
        }
    }

    private static string LuaString(Dictionary<string, string> values, string key)
    {
        string value;
        if (!values.TryGetValue(key, out value))
        {
            return string.Empty;
        }
        return value.Trim('"', '\'');
    }
}
#endregion
