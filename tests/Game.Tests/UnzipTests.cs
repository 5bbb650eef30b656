/*
 * Tests the program's zip unpackers (DecZipManager, DecUnZip, ZipUnCompress, DecompressZip and
 * CheckHallUnzipSuccess) against archives built on the fly with SharpZipLib. Each test writes a
 * zip of three text files and an empty folder into persistent data and starts an unpacker. WaitFor
 * then drives engine frames until the worker's callback has reached the main thread, and
 * AssertTree checks the unpacked files. The failure cases are a file that only starts like a zip,
 * a missing file, a zip with one byte of entry data flipped, and a wrong password.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Core;
using ICSharpCode.SharpZipLib.Zip;
using StandIn.Android;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class UnzipTests : TestEnv
    {
        /// <summary>
        /// Two of these names sit in nested folders, so unpacking them needs intermediate
        /// directories to be created; AssertTree expects each file to contain "text of " plus its
        /// name.
        /// </summary>
        static readonly string[] Files = { "a.txt", "dir/b.txt", "dir/sub/c.txt" };

        /// <summary>A zip of Files (each holding its own name) and an empty folder; with a password, ZipCrypto or AES.</summary>
        static string MakeZip(string path, string password = null, int aesKeySize = 0)
        {
            // Disposing the stream writes the central directory, so the archive is complete only
            // after the using block ends.
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                zip.Password = password;
                // A name ending in '/' is stored as a directory entry; the tests' file counts of 3
                // show it is not counted as a file.
                zip.PutNextEntry(new ZipEntry("empty/"));
                foreach (string name in Files)
                {
                    // With a password, an AESKeySize of 0 gives ZipCrypto and 256 gives AES;
                    // without a password nothing is encrypted.
                    zip.PutNextEntry(new ZipEntry(name) { AESKeySize = password == null ? 0 : aesKeySize });
                    byte[] data = System.Text.Encoding.UTF8.GetBytes("text of " + name);
                    zip.Write(data, 0, data.Length);
                }
            }
            return path;
        }

        /// <summary>
        /// The content starts with the zip local header signature and then has plain text, so it
        /// looks like a zip at the start but cannot be read as an archive.
        /// </summary>
        string Corrupt(string name)
        {
            string path = Path.Combine(Persistent, name);
            File.WriteAllText(path, "PK\u0003\u0004 this is not a zip");
            return path;
        }

        static void AssertTree(string root)
        {
            foreach (string name in Files)
                Assert.Equal("text of " + name, File.ReadAllText(Path.Combine(root, name)));
            Assert.True(Directory.Exists(Path.Combine(root, "empty")));
        }

        /// <summary>Runs frames until the worker's result has reached the main thread.</summary>
        static void WaitFor(Func<bool> done)
        {
            // At most 500 rounds of one frame plus a 5 ms sleep, about 2.5 s of sleep in all; the
            // assertion after the loop fails the test if the condition never came true.
            for (int i = 0; i < 500 && !done(); i++)
            {
                Frames(1);
                Thread.Sleep(5);
            }
            Assert.True(done());
        }

        /// <summary>Starts the program's launch scene from fresh singletons and runs it past the launch UI.</summary>
        internal static void BootLaunch()
        {
            Boot(Program.BuildLaunchScene);
        }

        internal static void Boot(Action buildLaunchScene)
        {
            UnityPlayer.currentActivity = new Activity();
            SceneManager.AddScene("launch", buildLaunchScene);
            // An empty TestMain: the program's holds the version check, which writes its own progress on the launch UI.
            SceneManager.AddScene("TestMain", () => { });
            // Five frames let the launch scene's start-up code run, so the launch UI exists before
            // the test goes on.
            EngineLoop.Boot("launch");
            Frames(5);
        }

        [Fact]
        public void DecZipManager_UnpacksIntoPersistentData_WithProgressThenSuccess()
        {
            string zip = MakeZip(Path.Combine(Persistent, "res.zip"));
            var seen = new List<string>();
            // The callback gets the current count, the total and the state; the total here is 3,
            // matching Files.
            DecZipManager.Instance.StartDecompress(zip, (cur, total, state) => seen.Add(cur + "/" + total + " " + state));
            WaitFor(() => seen.Contains("3/3 UnzipSucceed"));

            AssertTree(Persistent);
            Assert.True(DecZipManager.Instance.unCompressSuccess);
            // Two reports at 0 come before the first file, then one report per file, and the last
            // one carries UnzipSucceed instead of Unzipping.
            Assert.Equal(new[] { "0/3 Unzipping", "0/3 Unzipping", "1/3 Unzipping", "2/3 Unzipping", "3/3 UnzipSucceed" }, seen);
        }

        [Fact]
        public void DecZipManager_CorruptOrMissingZip_ClearsTheFlagAndReportsFailure()
        {
            // The successful unpack sets unCompressSuccess to true first, so the later checks show
            // that a new start clears it.
            string good = MakeZip(Path.Combine(Persistent, "res.zip"));
            DownloadState last = DownloadState.Downloading;
            DecZipManager.Instance.StartDecompress(good, (cur, total, state) => last = state);
            WaitFor(() => last == DownloadState.UnzipSucceed);

            foreach (string zip in new[] { Corrupt("bad.zip"), Path.Combine(Persistent, "none.zip") })
            {
                string report = null;
                DecZipManager.Instance.StartDecompress(zip, (cur, total, state) => report = cur + " " + state);
                // This is checked before any frame runs, so StartDecompress has cleared the flag
                // synchronously.
                Assert.False(DecZipManager.Instance.unCompressSuccess);
                WaitFor(() => report != null);
                Assert.Equal("0 UnzipFailed", report);
                Assert.False(DecZipManager.Instance.unCompressSuccess);
            }
        }

        [Fact]
        public void DecUnZip_UnpacksIntoTheGivenFolder_OrReportsFailure()
        {
            string outDir = Path.Combine(Persistent, "out");
            var unzip = new DecUnZip();
            DownloadState last = DownloadState.Downloading;
            unzip.StartDecompress(MakeZip(Path.Combine(Persistent, "res.zip")), outDir, (cur, total, state) => last = state);
            WaitFor(() => last == DownloadState.UnzipSucceed);
            AssertTree(outDir);
            Assert.Equal(DownloadState.UnzipSucceed, unzip.UnzipState);

            // A readable directory whose data is damaged fails while unpacking, on the worker.
            string damaged = MakeZip(Path.Combine(Persistent, "damaged.zip"));
            byte[] bytes = File.ReadAllBytes(damaged);
            // ASCII decoding maps each byte to one char, with non-ASCII bytes becoming '?', so the
            // string index equals the byte offset; the first match is the name in the entry's
            // local header, which comes before the central directory.
            int name = System.Text.Encoding.ASCII.GetString(bytes).IndexOf("dir/b.txt", StringComparison.Ordinal);
            // In a local header the two bytes before the name are the little-endian extra-field
            // length, so name + 9 (the name's length) + that length is the entry's first data
            // byte; e.g. a name at offset 60 with no extra field inverts byte 69, and the
            // directory stays readable.
            bytes[name + 9 + bytes[name - 2] + (bytes[name - 1] << 8)] ^= 0xFF;
            File.WriteAllBytes(damaged, bytes);
            foreach (string zip in new[] { damaged, Corrupt("bad.zip") })
            {
                last = DownloadState.Downloading;
                // A new DecUnZip for each archive, so UnzipState reflects only that run.
                unzip = new DecUnZip();
                unzip.StartDecompress(zip, outDir, (cur, total, state) => last = state);
                WaitFor(() => last == DownloadState.UnzipFailed);
                Assert.Equal(DownloadState.UnzipFailed, unzip.UnzipState);
            }
        }

        [Fact]
        public void ZipUnCompress_PasswordZip_UnpacksWithThePasswordOnly()
        {
            string zip = MakeZip(Path.Combine(Persistent, "secret.zip"), "pass123", 256);
            var zipper = new ZipUnCompress();
            long size;
            // The encrypted zip is counted as 3 files without a password, and the file that is not
            // an archive gives -1.
            Assert.Equal(3, zipper.GetFilesCount(zip, out size));
            Assert.Equal(-1, zipper.GetFilesCount(Corrupt("bad.zip")));

            // The correct password comes last, so the tree checked after the loop is the one it
            // unpacked; the wrong password and no password both end in "error".
            foreach (string password in new[] { "wrong", null, "pass123" })
            {
                string outcome = null;
                // The listener is replaced each round and records only the event names "error" and
                // "finish".
                zipper.SetEventListener(objs => { if ((string)objs[0] == "error" || (string)objs[0] == "finish") outcome = (string)objs[0]; return null; });
                zipper.startUnZip(zip, Path.Combine(Persistent, "out"), password);
                WaitFor(() => outcome != null);
                Assert.Equal(password == "pass123" ? "finish" : "error", outcome);
            }
            AssertTree(Path.Combine(Persistent, "out"));
        }

        [Fact]
        public void DecompressZip_PasswordZip_UnpacksTheTree()
        {
            string zip = MakeZip(Path.Combine(Persistent, "secret.zip"), "pass123");
            string outDir = Path.Combine(Persistent, "out");
            // DecZip runs synchronously: the tree can be checked as soon as it returns, and
            // failures come out as exceptions.
            DecompressZip.DecZip(new DecompressZip.ZipUnit { zipPath = zip, zipOutPath = outDir, password = "pass123" });
            AssertTree(outDir);
            // Counting closes the archive again: it can be replaced.
            Assert.Equal(Files.Length, DecompressZip.GetFilesCount(zip));
            File.Create(zip).Dispose();

            Assert.ThrowsAny<Exception>(() => DecompressZip.DecZip(new DecompressZip.ZipUnit { zipPath = Corrupt("bad.zip"), zipOutPath = outDir }));
            // A new archive is needed because secret.zip was truncated to zero bytes above.
            zip = MakeZip(Path.Combine(Persistent, "secret2.zip"), "pass123");
            Assert.ThrowsAny<Exception>(() => DecompressZip.DecZip(new DecompressZip.ZipUnit { zipPath = zip, zipOutPath = outDir, password = "wrong" }));
        }

        [Fact]
        public void CheckHallUnzipSuccess_UnpacksCommonZip_AndShowsAFailureOnTheLaunchUI()
        {
            // The check writes its tip text and shows the customer-service button on the launch
            // UI, so that UI must exist first.
            BootLaunch();
            string common = Path.Combine(Persistent, "common.zip");
            for (int run = 0; run < 2; run++)
            {
                MakeZip(common);
                var seen = new List<string>();
                CheckHallUnzipSuccess.Instance().StartCheck((cur, total, state) => seen.Add(cur + "/" + total + " " + state));
                WaitFor(() => seen.Contains("3/3 UnzipSucceed"));
                // The count starts from nothing on every check.
                Assert.Equal("1/3 Unzipping", seen[0]);
            }
            AssertTree(Persistent);
            Assert.Equal("正在解压文件，请稍等...", InitUIController.Instance.uiLaunch.tipText.text);

            // Without the zip signature this fails at once; the check then shows the failure tip
            // and makes the customer-service button visible.
            File.WriteAllText(common, "not a zip");
            DownloadState last = DownloadState.Downloading;
            CheckHallUnzipSuccess.Instance().StartCheck((cur, total, state) => last = state);
            WaitFor(() => last == DownloadState.UnzipFailed);
            Assert.Equal("解压失败，请重启游戏再试", InitUIController.Instance.uiLaunch.tipText.text);
            Assert.True(InitUIController.Instance.kefuButton.gameObject.activeSelf);
        }
    }
}
