using Core;
using ByteDance.Union;
using UnityEngine;

/// <summary>
/// Starts the GroMore ad SDK with the channel's app id (union_app_id) when the channel shows ads
/// (open_ad). A start that failed (e.g. the channel tables were not read yet) is tried again before each
/// ad request.
/// </summary>
public class GroMoreSdkManager : Singleton<GroMoreSdkManager>
{
    /// <summary>Starts the SDK if it has not started yet, and makes the settings of an ad request.</summary>
    public static ABUAdSlot NewSlot(string codeId, int rewardAmount = 0, int orientation = ABUBaseConfigAdDTO.ORIENTATION_VERTICAL, bool muted = false, bool shakeable = false)
    {
        Instance().Start();
        ABUAdSlot slot = new ABUAdSlot();
        slot.CodeId = codeId;
        slot.RewardAmount = rewardAmount;
        slot.Orientation = orientation;
        slot.Muted = muted;
        slot.Shakeable = shakeable;
        return slot;
    }

    protected override bool Initialize(GroMoreSdkManager instance)
    {
        if (!base.Initialize(instance))
        {
            return false;
        }
        AppChannelConfig config = AppSDKConfig.Instance().GetCurrentChannelConfig();
        if (config == null || !config.open_ad)
        {
            Debug.Log("GroMoreSdkManager: no ads for channel " + AppSDKConfig.Instance().CHANNEL);
            return false;
        }
        if (!ABUAdSDK.Init(config.union_app_id))
        {
            Debug.LogError("GroMoreSdkManager: the SDK did not start, union_app_id: " + config.union_app_id);
            return false;
        }
        return true;
    }
}
