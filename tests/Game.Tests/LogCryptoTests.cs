/*
 * Checks RC4Crypto.RC4 against one fixed key, plaintext and cipher triple plus a round trip. It
 * also checks that Consoler keeps the run's messages with their log type, stack trace and repeat
 * count, read from its private logs field by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LogCryptoTests : TestEnv
    {
        [Theory]
        [InlineData("Key", "Plaintext", "BBF316E8D940AF0AD3")]
        public void RC4_MatchesKnownOutput_AndRoundTrips(string key, string plain, string cipherHex)
        {
            // Convert.ToHexString gives upper-case hex, matching the case of the expected value.
            byte[] cipher = RC4Crypto.RC4.EncryptEx(Encoding.UTF8.GetBytes(plain), key);
            Assert.Equal(cipherHex, Convert.ToHexString(cipher));
            Assert.Equal(plain, Encoding.UTF8.GetString(RC4Crypto.RC4.DecryptEx(cipher, key)));
        }

        [Fact]
        public void Consoler_CollectsTheRunsMessages_WithTypesAndStacks()
        {
            UnzipTests.BootLaunch();
            Log.LogDebug.PrintWarning("low memory");
            // The worker's error and then the same text from the test thread must merge into one
            // entry with count 2; one frame runs before logs is read.
            System.Threading.Tasks.Task.Run(() => Debug.LogError("from a worker")).Wait();
            Log.LogDebug.PrintError("from a worker");
            Frames(1);

            // Reads the private logs field by reflection, so renaming that field breaks this test.
            var logs = ((IEnumerable<Consoler.LogInfo>)typeof(Consoler)
                .GetField("logs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Consoler.ins)).ToList();
            Assert.Contains(logs, l => l.message.StartsWith("切换场景") && l.log_type == LogType.Log);
            Consoler.LogInfo warning = logs.Single(l => l.message == "low memory");
            Assert.Equal(LogType.Warning, warning.log_type);
            Assert.Contains("LogCryptoTests", warning.stack_trace);
            // The same message twice in a row is one entry counted twice.
            Consoler.LogInfo error = logs.Single(l => l.message == "from a worker");
            Assert.Equal(LogType.Error, error.log_type);
            Assert.Equal(2, error.count);
        }
    }
}
