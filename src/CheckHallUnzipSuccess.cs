/*
 * Extracts common.zip from the persistent data folder into that folder and reports progress
 * through the callback given to StartCheck. StartCheck resets the counters, reads the file count,
 * registers OnZipFileCb with the unzipper and starts it. Each event from the unzipper goes through
 * OnZipFileCb to the main thread. There, onefile events advance ZipComplete, and error or finish
 * end the run with the matching DownloadState. The singleton keeps the callback and counters
 * between calls.
 */
using System;
using System.IO;
using Core;
using Game;
using UnityEngine;

    public class CheckHallUnzipSuccess : Core.Singleton<CheckHallUnzipSuccess>
    {
        private Action<int, int, DownloadState> UnzipCallBack;
        private int ZipCount;
        private int ZipComplete;

        public void StartCheck(Action<int, int, DownloadState> UnzipCb)
    {
        UnzipCallBack = UnzipCb;
        // Counters are reset on each call, since the singleton keeps them from any earlier check.
        ZipCount = 0;
        ZipComplete = 0;
        string zipFilePath = Application.persistentDataPath + "/common.zip";
        ZipUnCompress zipper = new ZipUnCompress();

        if (!File.Exists(zipFilePath))
        {
            // Without a callback, a missing archive is only skipped and no error UI is shown.
            if (UnzipCallBack != null)
            {
                Debuger.Log("解压失败");
                OnZipFileCb("error");
            }
        }
        else
            {
                ZipCount = zipper.GetFilesCount(zipFilePath);
                // A count of -1 from GetFilesCount is treated as an unreadable archive.
                if (ZipCount == -1)
                {
                    OnZipFileCb("error");
                }
                else
                {
                    zipper.SetEventListener(OnZipFileCb);
                    zipper.startUnZip(zipFilePath, Application.persistentDataPath + "/", null);
                    // ZipComplete is still 0 here, so the bar starts at 0. Math.Max keeps a zero
                    // count from giving 0/0. Completed files fill the first half of the bar: 10 of
                    // 20 files would be 0.25.
                    InitUIController.Instance.uiLaunch.SetProgess((float)ZipComplete / Math.Max(ZipCount, 1) * 0.5f, "正在解压文件，请稍等...");
                }
            }
    }

        private object OnZipFileCb(params object[] objs)
    {
        string cbType = (String)objs[0];
        // The switch runs later on the main thread through LoomMain, so this method returns null
        // at once and ZipComplete changes only there.
        LoomMain.QueueOnMainThread(() =>
        {
            switch (cbType)
            {

                case "error":
                    // The error message and the service button are shown even when no callback is
                    // set.
                    InitUIController.Instance.uiLaunch.SetProgess(1.0f, "解压失败，请重启游戏再试");
                    InitUIController.Instance.SetKefuButtonVisible(true, "文件解压失败");
                    if (UnzipCallBack != null)
                    {
                        Debuger.Log("解压失败");
                        UnzipCallBack(ZipComplete, ZipCount, DownloadState.UnzipFailed);
                    }
                    break;
                case "finish":
                        Debuger.Log("解压成功");
                        if (UnzipCallBack != null)
                        {
                            UnzipCallBack(ZipComplete, ZipCount, DownloadState.UnzipSucceed);
                        }
                        break;
                case "onefile":
                    {
                        // Each onefile event counts one extracted file toward ZipCount.
                        ZipComplete += 1;
                        if (UnzipCallBack != null)
                        {
                            UnzipCallBack(ZipComplete, ZipCount, DownloadState.Unzipping);
                        }
                    }
                    break;
                // zipDic events and unknown types change nothing.
                case "zipDic":
                    break;
            }
            return;
        });
        return null;
    }
}
