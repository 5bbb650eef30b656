/*
 * Wraps one zip extraction for a download task. StartDecompress checks that the archive exists and
 * asks ZipUnCompress for its file count. It then sends an initial Unzipping callback with progress
 * zero, registers OnZipFileCb as the event listener and starts extraction. OnZipFileCb queues each
 * extractor event onto the main thread through LoomMain and turns it into the
 * Action<int,int,DownloadState> callback, updating UnzipState and the running counter curSize.
 */
using System;
using System.IO;
using UnityEngine;


public class DecUnZip 
{
    /// <summary>
    /// 是否正在解压
    /// </summary>
    bool unCompressSuccess = false;
    /// <summary>
    /// Set by StartDecompress before any event can arrive; every call site checks it for null.
    /// </summary>
    private Action<int, int, DownloadState> UnZipCallback;
    private string unzipPath;
    public DownloadState UnzipState;
    //目前解压的位置
    int curSize { get; set; }

    //总共要解压的数量
    int totalSize { get; set; }

    /// <summary>
    /// objs[0] must be a string and the other arguments are ignored. The real work is queued, so
    /// the returned null says nothing about whether the event has been handled yet.
    /// </summary>
    object OnZipFileCb(params object[] objs)
    {
        // type : string "onefile", "zipDic", "error", "finish"
        string cbType = (string)objs[0];
        LoomMain.QueueOnMainThread(() =>
        {
            switch (cbType)
            {
                case "onefile":
                    if (UnZipCallback != null)
                    {
                        // Reports the count before incrementing it. For three onefile events the
                        // callbacks report 0, 1 and 2, and a following finish reports 3 of
                        // totalSize.
                        UnZipCallback(curSize, totalSize, DownloadState.Unzipping);
                    }
                    curSize++;
                    break;
                case "zipDic":
                    break;
                case "finish":
                    UnzipState = DownloadState.UnzipSucceed;
                    if (UnZipCallback != null)
                    {
                        Log.LogDebug.Print("解压成功回调" + unzipPath);
                        UnZipCallback(curSize, totalSize, DownloadState.UnzipSucceed);
                        ///回调 成功
                    }
                    Log.LogDebug.Print("解压成功" + unzipPath);
                    break;
                case "error":
                    UnzipState = DownloadState.UnzipFailed;
                    if (UnZipCallback != null)
                    {
                        UnZipCallback(curSize, totalSize, DownloadState.UnzipFailed);
                        ///回调 失败
                    }
                    Log.LogDebug.Print("解压失败");
                    break;
            }
        });
        return null;
    }

        /// <summary>
        /// 解压Zip压缩包
        /// </summary>
        /// <param name="zipPath">要解压的Zip压缩包路径</param>
        /// <param name="outputPath">解压至文件目录</param>
        public void StartDecompress(String zipPath, String outputPath, Action<int, int, DownloadState> UnZipCb)
    {
        this.unzipPath = zipPath;
        this.UnZipCallback = UnZipCb;
        //解压成功回调
        ZipUnCompress zuCompress = new ZipUnCompress();


        Log.LogDebug.PrintError("开始解压:" + zipPath);
        if (!File.Exists(zipPath))
        {
            Log.LogDebug.PrintError("zip 文件不存在:" + zipPath);
            UnzipState = DownloadState.UnzipFailed;
            // Goes through the same LoomMain main-thread queue as extractor errors, so the caller
            // receives UnzipFailed in the same way for a missing archive.
            OnZipFileCb("error");
            return;
        }
        long zipSize = 0;
        // A result of -1 is treated as failure; zipSize is filled by the call but not read here.
        totalSize = zuCompress.GetFilesCount(zipPath, out zipSize);
        if (totalSize == -1)
        {
            UnzipState = DownloadState.UnzipFailed;
            OnZipFileCb("error");
            return;
        }
        curSize = 0;
        if(UnZipCallback != null)
        {
            UnZipCallback(curSize, totalSize, DownloadState.Unzipping);
        }
        //解压完成检查
        zuCompress.SetEventListener(OnZipFileCb);
        zuCompress.startUnZip(zipPath, outputPath, null);
    }
}
