using System;
using System.Collections.Generic;
using Core;
using LitJson;
using UnityEngine;

/// <summary>
/// The package's channel: its id and ad code come from app_basic_config ("channel", "ad_code"), and
/// its settings from the channel tables, which a hot update may replace.
/// </summary>
public class AppSDKConfig : Singleton<AppSDKConfig>
{
    public const string CHANNEL_TABLE = "HotFixRes/config/AppChannelConfig.csv";
    public const string SMALL_CHANNEL_TABLE = "HotFixRes/config/AppSmallChannelConfig.csv";

    public Dictionary<string, AppChannelConfig> ChannelConfigDic = new Dictionary<string, AppChannelConfig>();
    public Dictionary<string, AppSmallChannelConfig> SmallChannelConfigDic = new Dictionary<string, AppSmallChannelConfig>();
    public string CHANNEL = string.Empty;
    public string AdCode = string.Empty;

    /// <summary>Reads the channel and its tables; the callback gets whether the channel has a row.</summary>
    public void Init(Action<bool> callBack)
    {
        ReadChannel();
        UpdateConfig();
        bool inited = GetCurrentChannelConfig() != null;
        if (!inited)
        {
            Debug.LogError("AppSDKConfig: no row for channel " + CHANNEL + " in " + CHANNEL_TABLE);
        }
        if (callBack != null)
        {
            callBack(inited);
        }
    }

    /// <summary>Reads the channel tables again, e.g. after a hot update replaced them.</summary>
    public void UpdateConfig()
    {
        ChannelConfigDic.Clear();
        SmallChannelConfigDic.Clear();
        AppDataConfigReader.Instance().StartReadCsv(ChannelConfigDic, CHANNEL_TABLE);
        AppDataConfigReader.Instance().StartReadCsv(SmallChannelConfigDic, SMALL_CHANNEL_TABLE);
    }

    public AppChannelConfig GetCurrentChannelConfig()
    {
        AppChannelConfig config;
        ChannelConfigDic.TryGetValue(CHANNEL, out config);
        return config;
    }

    private void ReadChannel()
    {
        TextAsset textAsset = Resources.Load<TextAsset>("app_basic_config");
        if (textAsset == null)
        {
            Debug.LogError("AppSDKConfig: app_basic_config is missing");
            return;
        }
        JsonData jsonData = JsonMapper.ToObject(textAsset.text);
        if (jsonData.ContainsKey("channel"))
        {
            CHANNEL = jsonData["channel"].ToString();
        }
        if (jsonData.ContainsKey("ad_code"))
        {
            AdCode = jsonData["ad_code"].ToString();
        }
    }
}
