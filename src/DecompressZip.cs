/*
 * Extracts a zip archive synchronously with SharpZipLib. DecZip counts the file entries and makes
 * sure the output folder exists. It then streams each entry out of a ZipInputStream, using the
 * password if one is given, into a file under the output folder. IsInsideFolder rejects entry
 * paths that resolve outside that folder, and those entries are logged and skipped. The stream,
 * the current entry and a file stream are held in static fields that DecZip and ClearDecZip both
 * close, so the two methods work on the same state.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
 public class DecompressZip  
{
    /// <summary>
    /// Describes one extraction job; a null or empty password means no password is set on the
    /// stream.
    /// </summary>
    public struct ZipUnit
    {
        public string zipPath;          // zip路径
        public string zipOutPath;       // zip解压路径
        public string password;
    }

    static FileStream fs;
    /// <summary>
    /// Static so that ClearDecZip can close a stream that DecZip left open.
    /// </summary>
    static ZipInputStream zipStream;
    static ZipEntry ent;
 
    /// <summary>
    /// 获取ZIP压缩包条目数(文件数,可能包含空文件夹)
    /// </summary>
    /// <param name="zipfilepath"></param>
    /// <returns></returns>
    public static int GetFilesCount(string zipfilepath)
    {
        // Counts only entries whose IsFile is true, so directory entries are excluded. The ZipFile
        // is disposed at the end of the method by the using declaration.
        int filesCount = 0;
        using ZipFile zipStream = new ZipFile(zipfilepath);
        foreach (ZipEntry ent in zipStream)
        {
            if (ent.IsFile)
                filesCount++;
        }
        return filesCount;
    }

    /// <summary>
    /// 解压Zip压缩包
    /// </summary>
    /// <param name="unit"></param>
    public static void DecZip(ZipUnit unit)
    {
        int filesCount = GetFilesCount(unit.zipPath);
        string fileName;
        int count = 0;
        // Creates the base folder up front, so it exists even for an archive with no entries.
        if(!Directory.Exists(unit.zipOutPath))
        {
            Directory.CreateDirectory(unit.zipOutPath);
        }
        Log.LogDebug.PrintError("=========unit.zipOutPath===="+unit.zipOutPath);
        try
        {
             zipStream = new ZipInputStream(File.OpenRead(unit.zipPath));
             Log.LogDebug.PrintError("解压的路径-----》》" +unit.zipPath);

            //对加密压缩包进行解压
            //密码
            if (!string.IsNullOrEmpty(unit.password))
            {
                // Must be set before GetNextEntry reads any encrypted entry.
                zipStream.Password = unit.password;
            }
            Log.LogDebug.PrintError("=========fileName=11111111===");
            // GetNextEntry moves to the next entry, and the loop ends when it returns null after
            // the last one.
            while ((ent = zipStream.GetNextEntry()) != null)
            {
                // Entries with an empty name write nothing but are still counted.
                if (!string.IsNullOrEmpty(ent.Name))
                {
                    fileName = Game.FileUtils.pathCombine(unit.zipOutPath, ent.Name);
                    Log.LogDebug.PrintError("0000000000000000=========="+fileName);
                    // Stops entry names such as ../x from writing outside the output folder; such
                    // entries are logged and skipped before count is incremented.
                    if (!IsInsideFolder(unit.zipOutPath, fileName))
                    {
                        Log.LogDebug.PrintError("[ZipUtility.UnzipFile]: entry outside output folder: " + ent.Name);
                        continue;
                    }
                    // Parent folders are created even for directory entries, which are then
                    // skipped without writing a file.
                    string folder = Path.GetDirectoryName(fileName);
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    if (ent.IsDirectory)
                    {
                        continue;
                    }
                    try
                    {
                        // File.Create truncates any existing file of the same name. After
                        // GetNextEntry, reading zipStream yields only the current entry's
                        // decompressed bytes, in 1024-byte chunks, until Read returns 0.
                        using (FileStream inputStream = File.Create(fileName))
                        {
                            //把package文件写入解压路径
                            byte[] data = new byte[1024];
                            while (true)
                            {
                                int readCount = zipStream.Read(data, 0, data.Length);
                                if (readCount > 0)
                                {
                                    inputStream.Write(data, 0, readCount);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.LogDebug.PrintError($"[ZipUtility.UnzipFile]: {ex.ToString()}");
                        // Rethrown so that the first failed entry stops the whole extraction and
                        // the finally block closes the archive stream.
                        throw;
                    }
                }
                count++;
            }
        }
        catch (System.Exception e)
        {
            e.ToString();
            throw;
        }
        finally
        {
            // Because fs and zipStream are static, this closes whatever the fields hold, and ent
            // is cleared so the last entry is not kept; it runs on success and on failure alike.
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
            }
            if (zipStream != null)
            {
                zipStream.Close();
                zipStream.Dispose();
            }
            if (ent != null)
            {
                ent = null;
            }
            // These full and generation-1 collections run after every extraction, whether it
            // succeeded or threw.
            GC.Collect();
            GC.Collect(1);
           
        }
    }

    private static bool IsInsideFolder(string baseDir, string path)
    {
        // Normalises both paths and appends a separator to the root. For root /data/out, the path
        // /data/outside/a is rejected and /data/out/a passes; the ordinal comparison is
        // case-sensitive.
        string root = Path.GetFullPath(baseDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        string full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    //清空解压缩 资源 更新时候可以使用
    public static void ClearDecZip()
    {
        // Closes the shared static streams from outside DecZip; fs and zipStream keep their
        // references afterwards and only ent is set to null.
        if (fs != null)
        {
            fs.Close();
            fs.Dispose();
        }
        if (zipStream != null)
        {
            zipStream.Close();
            zipStream.Dispose();
        }
        if (ent != null)
        {
            ent = null;
        }
    }
}
