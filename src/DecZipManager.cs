/*
 * Unpacks a zip into the app's persistent data folder and reports progress through one callback.
 * StartDecompress resets the counts, counts the archive's entries, then hands OnZipFileCb to the
 * unzip helper as its listener. Every event, early failures included, passes through OnZipFileCb,
 * which queues its work onto the main thread before touching state or calling back. The callback
 * receives files done, total files and a state.
 */
using System.IO;
using UnityEngine;

public class DecZipManager : MonoBehaviour
{
    static DecZipManager _instance;

    /// <summary>
    /// Created lazily the first time it is read, on a new GameObject named after the class.
    /// </summary>
    public static DecZipManager Instance
    {
        get
        {
            if (null == _instance)
            {
                _instance = new GameObject("DecZipManager").AddComponent<DecZipManager>();
            }
            return _instance;
        }
    }

    int startTime = 0;						// 解压起始时间
    int endTime = 0;						// 解压结束时间
    public bool unCompressSuccess = false;	// 是否解压成功
    private int curSize = 0;
    private int totalSize = 0;
    System.Action<int, int, DownloadState> UnZipCallback; //解压缩回调

    /// <summary>
    /// Only the first argument, the event name, is read. The body runs through LoomMain's
    /// main-thread queue, so fields change and the callback fires there, not at the moment the
    /// helper raises the event.
    /// </summary>
    private object OnZipFileCb(params object[] objs)
    {
        string cbType = (string)objs[0];
        LoomMain.QueueOnMainThread(() =>
        {
            switch (cbType)
            {
                //解压失败
                case "error":
                    unCompressSuccess = false;
                    if (UnZipCallback != null)
                    {
                        UnZipCallback(curSize, totalSize, DownloadState.UnzipFailed);
                    }
                    Log.LogDebug.Print("解压失败");
                    break;
                //解压结束
                case "finish":
                    unCompressSuccess = true;
                    if (UnZipCallback != null)
                    {
                        UnZipCallback(curSize, totalSize, DownloadState.UnzipSucceed);
                    }
                    Log.LogDebug.Print("解压成功");
                    break;
                case "onefile":
                    if (UnZipCallback != null)
                    {
                        // Progress is reported before the count rises, so the first file reports 0
                        // of N and the last reports N-1 of N; "finish" then reports N.
                        UnZipCallback(curSize, totalSize, DownloadState.Unzipping);
                    }
                    curSize += 1;
                    break;
                case "zipDic":
                    break;
            }
        });

        return null;
    }

    /// <summary>
    /// 开始解压
    /// </summary>
    /// <param name="zipPath">压缩包路径</param>
    /// <param name="UnZipCb">解压进度回调</param>
    public void StartDecompress(string zipPath, System.Action<int, int, DownloadState> UnZipCb)
    {
        UnZipCallback = UnZipCb;
        var zipHelp = new ZipUnCompress();
        Log.LogDebug.PrintError("开始解压");
        // Both flag and counts start afresh; "finish" sets the flag, "error" clears it.
        unCompressSuccess = false;
        curSize = 0;
        totalSize = 0;
        // 判断压缩文件是否存在
        if (!File.Exists(zipPath))
        {
            Log.LogDebug.PrintError("zip 文件不存在:" + zipPath);
            OnZipFileCb("error");   // 解压失败回调
            return;
        }

        startTime = (int)Time.time;
        // A count of -1 marks an archive that could not be read.
        totalSize = zipHelp.GetFilesCount(zipPath);

        if (totalSize == -1)
        {
            OnZipFileCb("error");   // 解压失败回调
            return;
        }

        if (UnZipCallback != null)
        {
            // An initial 0-of-total report goes out before extraction starts.
            UnZipCallback(curSize, totalSize, DownloadState.Unzipping);
        }

        zipHelp.SetEventListener(OnZipFileCb);
        zipHelp.startUnZip(zipPath, Application.persistentDataPath + "/", null);
        Log.LogDebug.PrintError("开始解压1111111111");
    }

    void OnDestroy()
    {
    }
}
