/*
 * Runs one download, and optionally its unzip, on a worker and reports every stage to a list of
 * progress callbacks. A caller fills it with one SetDownloadInfo overload, can choose the
 * downloader with SetFileClip, and then calls Start. StartDownload runs HttpDownLoad_speed or
 * HttpDownLoad through LoomMain.RunAsync and moves each reported state back onto the main thread.
 * After a successful download with a non-empty unzip path, it hands the saved file to DecUnZip,
 * whose results come back through UnZipCallBack. A failure restarts StartDownload until RetryTimes
 * reaches the limit, and IsAllDone and IsSuccess hold the final outcome for polling.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class DownLoadTask
{
    //开始结束时间
    int startTime = 0;
    int endTime = 0;
    /// <summary>
    /// Kept for the life of the task and reused across retries; RetryTimes lives here, so each
    /// restart sees the count from earlier attempts.
    /// </summary>
    public DownUnit _downUnit = new DownUnit();
    /// <summary>
    /// Set only from main-thread callbacks; stays false while a retry or an unzip is still pending.
    /// </summary>
    public bool IsAllDone { get; private set; }     //下载任务是否完成

    //任务进度回调List
    public List<Action<float,string,DownloadState>> progressBackList = new List<Action<float, string, DownloadState>>();
    bool isFinish;          //是否完成
    public bool IsSuccess;  //成功或者失败
    string errorMsg;

    int curSize;    //已解压个数
    int totalSize;  //待解压总数量

    string downSavePathStr;
    string unzipPathStr;
    /// <summary>
    /// Defaults to true, which selects HttpDownLoad_speed; SetFileClip(false) switches
    /// StartDownload to HttpDownLoad.
    /// </summary>
    private bool FileClip = true;

    public void StopThread()
    {
    }
    /// <summary>
    /// A non-empty unzipPath makes a successful download continue into extracting downSavePath into
    /// that folder.
    /// </summary>
    public void SetDownloadInfo(Action<float, string, DownloadState> callBack,string downUrl, string downTempPath, string downSavePath,string unzipPath, int retryTimesWhenFail = 1)
    {
        isFinish = false;
        startTime = (int)Time.time;

        downSavePathStr = downSavePath;
        unzipPathStr = unzipPath;

        _downUnit.downUrl = downUrl;
        _downUnit.downTempPath = downTempPath;
        _downUnit.downSavePath = downSavePath;
        progressBackList.Add(callBack);
        // With the default of 1, a failed first attempt (RetryTimes 0) is retried once, and a
        // second failure (RetryTimes 1) is final.
        mRetryTimesWhenFail = retryTimesWhenFail;
    }

    public void SetDownloadInfo(Action<float, string, DownloadState> callBack, string downUrl, string downTempPath, string downSavePath, int retryTimesWhenFail = 1)
    {
        isFinish = false;
        startTime = (int)Time.time;

        downSavePathStr = downSavePath;
        // StartDownload checks for this empty string to skip extraction and finish as soon as the
        // download is saved.
        unzipPathStr = "";

        _downUnit.downUrl = downUrl;
        _downUnit.downTempPath = downTempPath;
        _downUnit.downSavePath = downSavePath;
        progressBackList.Add(callBack);
        mRetryTimesWhenFail = retryTimesWhenFail;
    }

    public void SetFileClip(bool fileClip)
    {
        FileClip = fileClip;
    }

    public void Start()
    {
        StartDownload();
    }
    /// <summary>
    /// The maximum number of extra attempts, compared against _downUnit.RetryTimes after each
    /// failure.
    /// </summary>
    int mRetryTimesWhenFail;
    HttpDownLoad_speed _downloader_speed;
    HttpDownLoad _downloader;
    DecUnZip _unZiper;
    /// <summary>
    /// 开始下载
    /// </summary>
    void StartDownload()
    {
        if (FileClip)
        {
            _downloader_speed = new HttpDownLoad_speed();
            // The download blocks the worker thread. Each reported state is then queued onto the
            // main thread, so progress callbacks, DecUnZip and the flags are handled there.
            LoomMain.RunAsync(() =>
            {
                Debug.LogError("开始下载000" + _downUnit.downUrl);
                _downloader_speed.StartDownLoad(_downUnit, (downloadState, downprogress) =>
                {
                    LoomMain.QueueOnMainThread(() =>
                    {
                        switch (downloadState)
                        {
                            case DownloadState.Downloading:
                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.Downloading);
                                break;
                            case DownloadState.DownloadSucceed://下载成功且无解压 设置下载成功//AB包下载成功后直接结束 ，其他的，但凡存在需要解压的文件需要解压，解压成功后设置下载成功
                                Debug.LogError("开始下载000 111 downloadState == " + downloadState);

                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.DownloadSucceed);
                                _downloader = null;
                                //进行解压操作
                                if (unzipPathStr != "")
                                {
                                    // Download success reaches listeners before extraction starts.
                                    // Listeners therefore see DownloadSucceed, then Unzipping
                                    // states, then UnzipSucceed or UnzipFailed.
                                    _unZiper = new DecUnZip();
                                    _unZiper.StartDecompress(downSavePathStr, unzipPathStr, UnZipCallBack);
                                }
                                else
                                {
                                    // Without an unzip path, the task is complete as soon as the
                                    // file is saved.
                                    IsAllDone = true;
                                    IsSuccess = true;
                                }
                                break;
                            // Treated as final, with no retry.
                            case DownloadState.NotEnoughSpace:
                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.NotEnoughSpace);
                                _downloader = null;
                                IsAllDone = true;
                                IsSuccess = false;
                                break;
                            case DownloadState.DownloadFailed:
                                {
                                    Debug.LogError("开始下载000 222 downloadState == " + _downUnit.RetryTimes + "  "+ _downUnit.downUrl);

                                    // With a limit of 3, failures at RetryTimes 0, 1 and 2 each
                                    // increment the count and restart. The failure seen at
                                    // RetryTimes 3 is the one reported as DownloadFailed, and
                                    // earlier failures never reach listeners.
                                    if (_downUnit.RetryTimes >= mRetryTimesWhenFail)
                                    {
                                        Debug.LogError("开始下载000 333 downloadState == " + _downUnit.RetryTimes);
                                        InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.DownloadFailed);
                                        _downloader = null;
                                        IsAllDone = true;
                                        IsSuccess = false;
                                        Debug.LogError("开始下载000 444 downloadState == " + _downUnit.RetryTimes);
                                        Log.LogDebug.PrintError("下载失败***********");
                                    }
                                    else
                                    {
                                        Debug.LogError("开始下载000 555 downloadState == " + _downUnit.RetryTimes);
                                        _downUnit.RetryTimes++;
                                        // Restarts from the main thread with a fresh downloader
                                        // and a new worker job, reusing the same temp and save
                                        // paths.
                                        StartDownload();
                                    }
                                    break;
                                }
                            // Unzip states come from DecUnZip through UnZipCallBack, not from the
                            // downloader, so they are ignored here.
                            case DownloadState.Unzipping:
                            case DownloadState.UnzipSucceed:
                            case DownloadState.UnzipFailed:
                                break;

                        }
                    });
                });
                Debug.Log("第" + _downUnit.RetryTimes + "次下载" + _downUnit.downUrl);
            });
        }
        else
        {
            // Handles states the same way as the HttpDownLoad_speed branch; only the downloader
            // type and the logging differ.
            _downloader = new HttpDownLoad();

            LoomMain.RunAsync(() =>
            {
                _downloader.StartDownLoad(_downUnit, (downloadState, downprogress) =>
                {
                    LoomMain.QueueOnMainThread(() =>
                    {
                        switch (downloadState)
                        {
                            case DownloadState.Downloading:
                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.Downloading);
                                break;
                            case DownloadState.DownloadSucceed://下载成功且无解压 设置下载成功//AB包下载成功后直接结束 ，其他的，但凡存在需要解压的文件需要解压，解压成功后设置下载成功
                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.DownloadSucceed);
                                _downloader = null;
                                //进行解压操作
                                if (unzipPathStr != "")
                                {
                                    _unZiper = new DecUnZip();
                                    _unZiper.StartDecompress(downSavePathStr, unzipPathStr, UnZipCallBack);
                                }
                                else
                                {
                                    IsAllDone = true;
                                    IsSuccess = true;
                                }
                                break;
                            case DownloadState.NotEnoughSpace:
                                InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.NotEnoughSpace);
                                _downloader = null;
                                IsAllDone = true;
                                IsSuccess = false;
                                break;
                            case DownloadState.DownloadFailed:
                                {
                                    Debug.LogError("开始下载000 222 downloadState == " + _downUnit.RetryTimes + "  " + _downUnit.downUrl);

                                    if (_downUnit.RetryTimes >= mRetryTimesWhenFail)
                                    {
                                        InvokeProgressCallback(downprogress, _downUnit.downUrl, DownloadState.DownloadFailed);
                                        _downloader = null;
                                        IsAllDone = true;
                                        IsSuccess = false;
                                        Log.LogDebug.PrintError("下载失败***********");
                                    }
                                    else
                                    {
                                        Debug.LogError("开始下载000 555 downloadState == " + _downUnit.RetryTimes);
                                        _downUnit.RetryTimes++;
                                        StartDownload();
                                    }
                                    break;
                                }
                            case DownloadState.Unzipping:
                            case DownloadState.UnzipSucceed:
                            case DownloadState.UnzipFailed:
                                break;
                        }
                    });
                });
            });
        }

    }


    /// <summary>
    /// 解压回调
    /// </summary>
    /// <param name="curSize"></param>
    /// <param name="maxSize"></param>
    /// <param name="state"></param>
    void UnZipCallBack(int curSize, int maxSize, DownloadState state)
    {
        // Progress is the fraction of files reported so far; curSize 5 of maxSize 20 gives 0.25.
        // It stays 0 when maxSize is 0 or -1.
        float unzipprogress = 0;
        if (maxSize > 0)
        {
            unzipprogress = (float)curSize / maxSize;
        }
        switch (state)
        {
            case DownloadState.Unzipping:
                InvokeProgressCallback(unzipprogress, _downUnit.downUrl, DownloadState.Unzipping);
                break;
            case DownloadState.UnzipFailed:
                // The downloaded archive is deleted after extraction whether it failed or
                // succeeded, so any later attempt must download it again.
                if(Game.FileUtils.isFileExist(_downUnit.downSavePath))
                {
                    Game.FileUtils.removeFile(_downUnit.downSavePath);
                }
                IsAllDone = true;
                IsSuccess = false;
                InvokeProgressCallback(unzipprogress, _downUnit.downUrl, DownloadState.UnzipFailed);
                break;
            // Handled as a final failure like UnzipFailed, but the archive is not deleted.
            case DownloadState.NotEnoughSpace:
                IsAllDone = true;
                IsSuccess = false;
                InvokeProgressCallback(unzipprogress, _downUnit.downUrl, DownloadState.NotEnoughSpace);
                break;
            case DownloadState.UnzipSucceed:
                if (Game.FileUtils.isFileExist(_downUnit.downSavePath))
                {
                    Game.FileUtils.removeFile(_downUnit.downSavePath);
                }
                // The flags are set before listeners run, so a listener that reads IsAllDone or
                // IsSuccess already sees the final values.
                IsAllDone = true;
                IsSuccess = true;
                InvokeProgressCallback(unzipprogress, _downUnit.downUrl, DownloadState.UnzipSucceed);
                break;
        }
    }


    /// <summary>
    /// 派发进度回调
    /// </summary>
    /// <param name="progress">当前进度0-1</param>
    /// <param name="state">当前文件下载状态</param>
    void InvokeProgressCallback(float progress, string url, DownloadState state)
    {
        // Null entries are skipped, and listeners run in the order they were added.
        foreach (Action<float, string, DownloadState> action in progressBackList)
        {
            if(action != null)
            {
                action(progress, url, state);
            }
        }
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose()
    {
        // Only drops the HttpDownLoad reference; a download already running on a worker keeps
        // going, and _downloader_speed and _unZiper are not touched.
        if (_downloader != null)
        {
            _downloader = null;
        }
    }
}
