/*
 * Downloads a list of DownUnit files at the same time, limited by LoomMain's free worker count,
 * and reports combined results. Init stores the callback and starts the StartDownLoad coroutine on
 * HttpDownManager. On each frame the coroutine starts one DownLoadTask per free worker, then
 * checks for an empty list, for any failure, or for every URL having left LeftListDic. Each task's
 * callback updates SuccessList, ErrorList and LeftListDic, and the coroutine reads them on its
 * next pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Describes one file; RetryTimes is an attempt counter that DownLoadTask compares against its
/// retry limit.
/// </summary>
public class DownUnit
{
    public string orgPath;
    public string downUrl;
    public string downTempPath;
    public string downSavePath;
    public int RetryTimes;
}
public class HotDownLoader
{
    //下载文件的路径 (乱序林立的文件列表)
    public List<DownUnit>  DownList = new List<DownUnit>();
    //下载成功的文件列表 (按DownList 下标全局唯一)
    List<DownUnit> SuccessList = new List<DownUnit>();
    //下载失败列表 (按DownList 下标全局唯一)
    List<DownUnit> ErrorList = new List<DownUnit>();
    //下载缓存列表
    Dictionary<string, DownUnit> LeftListDic = new Dictionary<string, DownUnit>();

    /// <summary>
    /// 已经下载的比例
    /// </summary>
    float Progress;
    DownloadState CurState;
    string version;
    Action<int, DownloadState, List<DownUnit>> downLoadCallback;

    public void Init(List<DownUnit> downlist, string version, Action<int,DownloadState,List<DownUnit>> callback)
    {
        this.version = version;
        if(downlist != null)
        {
            // A null list keeps the DownList already held, which starts empty.
            this.DownList = downlist;
        }
        this.Progress = 0;
        this.downLoadCallback = callback;
        // Runs on HttpDownManager.Instance, so the download loop only advances while that
        // MonoBehaviour keeps running coroutines.
        HttpDownManager.Instance.StartCoroutine(StartDownLoad(this.DownList));
    }

    /// <summary>
    /// 创建下载任务
    /// </summary>
    /// <param name="callBack">回调函数</param>
    /// <param name="unit">下载单元</param>
    void StartDownTask(Action<float, string, DownloadState> callBack, DownUnit unit)
    {
        DownLoadTask curTask = new DownLoadTask();
        // Each file gets up to 3 retries and uses HttpDownLoad rather than the speed downloader.
        // Only the URL and paths are copied into the task, not unit.RetryTimes.
        curTask.SetDownloadInfo(callBack, unit.downUrl, unit.downTempPath, unit.downSavePath, 3);
        curTask.SetFileClip(false);
        curTask.Start();
    }

    /// <summary>
    /// 线程协程
    /// </summary>
    private IEnumerator StartDownLoad(List<DownUnit> list)
    {
        int MaxNum = list.Count;
        LeftListDic.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            // Keyed by URL, so Dictionary.Add throws if two units share the same downUrl.
            LeftListDic.Add(list[i].downUrl, list[i]);
        }
        int CurNum = 0;
        while (true)
        {
            // Only as many tasks start as there are free worker slots in this frame; the remaining
            // units wait for later frames.
            int freeThreads = LoomMain.maxThreads - LoomMain.numThreads;//支持最多线程数
            for (; freeThreads > 0; freeThreads--)
            {
                if (MaxNum == 0 || CurNum >= list.Count)//处理完所有资源，或当前任务全部执行  退出循环
                {
                    break;
                }
                DownUnit unit = list[CurNum];
                // unit is declared inside the loop, so each lambda captures its own DownUnit.
                StartDownTask((progress, url, downloadstate) =>
                {
                    if (downloadstate == DownloadState.DownloadFailed)
                    {
                        ErrorList.Add(unit);
                    }
                    if (downloadstate == DownloadState.DownloadSucceed)
                    {
                        LeftListDic.Remove(unit.downUrl);
                        SuccessList.Add(unit);
                        // The first argument is the running count of files that succeeded.
                        downLoadCallback(SuccessList.Count, DownloadState.Downloading, null);
                    }
                }, unit);
                CurNum++;
            }

            if (MaxNum == 0)//如果没有任何下载包，直接完成
            {
                downLoadCallback(0, DownloadState.DownloadSucceed, null);
                yield break;
            }
            // Checked before completion, so one final failure ends the coroutine at once. It
            // reports every URL that has not yet succeeded, including ones still running or not
            // started, and the tasks already started keep running.
            if (ErrorList.Count > 0)//如果下载失败，返回错误信息
            {
                if (downLoadCallback != null)
                {
                    List<DownUnit> ErrList = new List<DownUnit>();

                    foreach (var item in LeftListDic)
                    {
                        ErrList.Add(item.Value);
                    }
                    downLoadCallback(SuccessList.Count, DownloadState.DownloadFailed, ErrList);
                }
                yield break;
            }
            // Only successes remove keys, so this is reached once every URL has reported
            // DownloadSucceed.
            if (LeftListDic.Count == 0)//如果全部下载完成，返回
            {
                if (downLoadCallback != null)
                {
                    downLoadCallback(SuccessList.Count, DownloadState.DownloadSucceed, null);
                }
                yield break;
            }
            // Waits one frame before starting more tasks and checking again.
            yield return null;
        }
    }
}
