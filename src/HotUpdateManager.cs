/*
 * Runs a hot update: it deletes obsolete files under the writable path, then downloads new ones
 * and reports one combined progress value. StartDownResWithJsonList turns two JSON arrays into
 * string lists for StartDownRes. StartDownRes maps each download name to a DownUnit through
 * CyletiaVersionUpdate and removes each listed file while reporting progress. It then hands the
 * units to a new HotDownLoader and turns its callbacks into HOT_UPDATE_STATE values.
 */
using Game;
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;
using XCharts;

public class HotUpdateManager : MonoBehaviour
{
    private static HotUpdateManager _instance = null;
    /// <summary>
    /// Creates a GameObject carrying the component on first access; later calls return the same
    /// instance.
    /// </summary>
    public static HotUpdateManager Instance
    {
        get
        {
            if (null == _instance)
            {
                _instance = new GameObject("HotUpdateManager").AddComponent<HotUpdateManager>();
            }
            return _instance;
        }
    }

    public void StartDownResWithJsonList(string downjson, string removejson, string version, Action<HOT_UPDATE_STATE, float> progressCb)
    {
        // Both strings must parse as JSON arrays; each element's ToString becomes one path.
        JsonData downjsonData = JsonMapper.ToObject(downjson);
        JsonData removejsonData  = JsonMapper.ToObject(removejson);
        List<string> downList = new List<string>();
        List<string> removeList = new List<string>();
        foreach (JsonData item in downjsonData)
        {
            downList.Add(item.ToString());
        }
        foreach (JsonData item in removejsonData)
        {
            removeList.Add(item.ToString());
        }
        StartDownRes(downList, removeList, version, progressCb);
    }

    /// <summary>
    /// 开始热更接口
    /// </summary>
    /// <param name="downlist">需要下载的文件列表</param>
    /// <param name="removelist">需要删除的文件列表</param>
    /// <param name="progressCb">进度回调</param>
    public void StartDownRes(List<string> downlist, List<string> removelist, string version, Action<HOT_UPDATE_STATE,float> progressCb)
    {
        if (downlist == null)
        {
            downlist = new List<string>();
        }
        if (removelist == null)
        {
            removelist = new List<string>();
        }
        // Every progress fraction uses the sum of both lists as its denominator.
        int total = downlist.Count + removelist.Count;
        List<DownUnit> DownList = new List<DownUnit>();
        for (int i = 0; i < downlist.Count; i++)
        {
            DownUnit unit = CyletiaVersionUpdate.Instance.TransDownLoadUrl(downlist[i], version);
            DownList.Add(unit);
        }
        int index = 0;
        foreach (string rm_path in removelist)
        {
            // Removal runs synchronously before any download starts; a missing file is only logged
            // and still counts toward progress.
            string localRmResPath = Game.FileUtils.getInstance().getWritablePath() + "/" + rm_path;
            if(!Game.FileUtils.removeFile(localRmResPath))
            {
                Debug.LogError("删除文件不存在 filePath = " + localRmResPath);
            }
            index++;
            if (progressCb != null)
            {
                // Example: 2 removals and 3 downloads give a total of 5, so the removals report
                // 0.2 and 0.4.
                progressCb(HOT_UPDATE_STATE.DOWNLOADING, index * 1f / total);
            }

        }
        Debug.LogError("下载更新 = 0000000000000");
        // By the time this callback runs, index equals removelist.Count, so in the example above
        // the three downloads report 0.6, 0.8 and 1.0. With both lists empty, no fraction is
        // computed and the empty download list reports success at once, giving SUCCESS with 1.
        StartDownList(DownList, version, (count,downloadstate, errList) =>
        {
            if (downloadstate == DownloadState.Downloading)
            {
                //处理进度条 UI
                if (progressCb != null)
                {
                    //始终要加上前面删除文件的下标
                    progressCb(HOT_UPDATE_STATE.DOWNLOADING, (count+ index) * 1f / total);
                }
            }
            else if (downloadstate == DownloadState.DownloadFailed)
            {
                //处理失败弹窗口
                if (progressCb != null)
                {
                    //下载失败 不处理声音进度
                    progressCb(HOT_UPDATE_STATE.ERROR, (count + index) * 1f / total);
                }
            }
            else if (downloadstate == DownloadState.DownloadSucceed)
            {
                //处理SUCCESS
                if (progressCb != null)
                {
                    //处理声音进度
                    progressCb(HOT_UPDATE_STATE.SUCCESS, 1f);
                }
            }
        });
    }

    /// <summary>
    /// Each call creates a separate HotDownLoader, so overlapping calls run independent coroutines.
    /// </summary>
    private void StartDownList( List<DownUnit> downList, string version, Action<int, DownloadState, List<DownUnit>> callback)
    {
        HotDownLoader loader = new HotDownLoader();
        loader.Init(downList, version, callback);
    }
}
