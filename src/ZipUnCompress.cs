using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Unpacks a zip on a worker thread and tells its listener what happens there: "onefile" after
/// each file, "zipDic" for each folder, then "finish" once, or "error" when the archive cannot be
/// read or written out. objs[0] is the event name, objs[1] the entry name or the error message.
/// </summary>
public class ZipUnCompress
{
    public delegate object EventListener(params object[] objs);

    private EventListener mListener;

    /// <summary>The number of files in the archive, or -1 when it cannot be read.</summary>
    public int GetFilesCount(string zipPath)
    {
        long zipSize;
        return GetFilesCount(zipPath, out zipSize);
    }

    /// <summary>The number of files, or -1; zipSize is the bytes they take once unpacked.</summary>
    public int GetFilesCount(string zipPath, out long zipSize)
    {
        zipSize = 0;
        try
        {
            using (ZipFile zipFile = new ZipFile(zipPath))
            {
                int count = 0;
                foreach (ZipEntry entry in zipFile)
                {
                    if (entry.IsFile)
                    {
                        count++;
                        zipSize += entry.Size;
                    }
                }
                return count;
            }
        }
        catch (Exception e)
        {
            Log.LogDebug.PrintError("GetFilesCount " + zipPath + ": " + e.Message);
            zipSize = 0;
            return -1;
        }
    }

    public void SetEventListener(EventListener listener)
    {
        mListener = listener;
    }

    /// <summary>Starts unpacking zipPath into outPath; password may be null for a plain archive.</summary>
    public void startUnZip(string zipPath, string outPath, string password)
    {
        LoomMain.RunAsync(() => UnZip(zipPath, outPath, password));
    }

    private void UnZip(string zipPath, string outPath, string password)
    {
        try
        {
            string root = Path.GetFullPath(outPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (ZipFile zipFile = new ZipFile(zipPath))
            {
                if (!string.IsNullOrEmpty(password))
                {
                    zipFile.Password = password;
                }
                foreach (ZipEntry entry in zipFile)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.Name));
                    if (!target.StartsWith(root, StringComparison.Ordinal))
                    {
                        throw new ZipException("entry outside the output folder: " + entry.Name);
                    }
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(target);
                        Raise("zipDic", entry.Name);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (Stream input = zipFile.GetInputStream(entry))
                    using (FileStream output = File.Create(target))
                    {
                        input.CopyTo(output);
                    }
                    Raise("onefile", entry.Name);
                }
            }
        }
        catch (Exception e)
        {
            Log.LogDebug.PrintError("unzip " + zipPath + ": " + e.Message);
            Raise("error", e.Message);
            return;
        }
        Raise("finish");
    }

    private void Raise(params object[] objs)
    {
        if (mListener != null)
        {
            mListener(objs);
        }
    }
}
