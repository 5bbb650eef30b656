/*
 * Drives the ad managers and the payment, sign-in, location, permission, termination and audio
 * bridges against TalkingAdPlugin, LocationHelper and the Activity set as
 * UnityPlayer.currentActivity, recording callbacks in _log. Most results arrive one or two frames
 * after the request, so tests run Frames before asserting and compare the whole log for order. The
 * constructor resets the plugin, the GroMore singletons, the channel config and the bridge
 * instances, so no callback or state carries over between tests. The later tests repeat these
 * paths from Lua through StartGameWithMain, where the script's add collects entries that LuaLog
 * reads back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using Core;
using Game.UI;
using LuaInterface;
using StandIn.Android;
using UnityEngine;
using UnityEngine.Android;
using Xunit;

namespace Game.Tests
{
    public class SdkTests : TestEnv
    {
        /// <summary>
        /// Collects callback names in call order, and the assertions compare it as a whole
        /// sequence.
        /// </summary>
        readonly List<string> _log = new List<string>();

        public SdkTests()
        {
            UnityPlayer.currentActivity = new Activity();
            // Singletons survive across tests, so each one is destroyed here and rebuilt on its
            // first Instance() with no callbacks set.
            TalkingAdPlugin.Reset();
            Singleton<GroMoreSdkManager>.DestroyInstance();
            Singleton<GroMoreRewardVideoManager>.DestroyInstance();
            Singleton<GroMoreInterstitialAdManager>.DestroyInstance();
            Singleton<GroMoreNativeManager>.DestroyInstance();
            Singleton<GroMoreExpressFullScreenVideoAdManager>.DestroyInstance();
            AppSDKConfig.Instance().Init(null);
            // The bridges subscribe once to the message manager, which a fresh engine made anew.
            foreach (System.Type t in new[] { typeof(AlipayBridge), typeof(LocationBridge) })
                t.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Posts a key and value into the native call path; in these tests it returns 0 once
        /// JniMethodCall has been created and -1 after OnWillTerminate.
        /// </summary>
        [DllImport("ZQBCALL")]
        static extern int sdf_stand_in_post(string key, string value);

        /// <summary>
        /// Returns a callback that appends name, so each hook can be set in one call.
        /// </summary>
        System.Action Log(string name) => () => _log.Add(name);

        [Fact]
        public void TalkingRewardAd_IsLoadedShownAndRewarded()
        {
            TalkingSDKAdManager ads = TalkingSDKAdManager.Instance;
            ads.m_loadRewardVideoCallBack = Log("loaded");
            ads.m_onRewardAdOpenedCallBack = Log("opened");
            ads.m_completeRewardVideoCallBack = Log("rewarded");
            ads.m_closeRewardVideoCallBack = Log("closed");

            // Loading is set at once, but readiness only after the frames that deliver the load.
            // Showing runs opened, rewarded and closed in that order, then clears every state flag
            // and the load callback.
            ads.LoadExpressRewardAd("900001", "vertical", "gold", 10, "u1", "");
            Assert.True(ads.RewardVideoLoadingState);
            Frames(2);
            Assert.True(ads.RewardVideoReadyState);
            Assert.True(ads.isRewardAdReady());

            ads.ShowExpressRewardAd();
            Frames(2);
            Assert.Equal(new[] { "loaded", "opened", "rewarded", "closed" }, _log);
            Assert.False(ads.RewardVideoReadyState || ads.RewardVideoLoadingState || ads.isRewardAdReady());
            Assert.Null(ads.m_loadRewardVideoCallBack);
        }

        [Fact]
        public void TalkingRewardAd_FailedLoadReachesTheErrorHook_AndShowFails()
        {
            TalkingSDKAdManager ads = TalkingSDKAdManager.Instance;
            ads.m_loadRewardVideoCallBack = Log("loaded");
            ads.m_errorRewardVideoCallBack = Log("error");
            ads.m_onRewardAdFailedToShowCallBack = Log("show failed");

            // An empty slot id fails the load, so the error hook fires instead of loaded, and the
            // later show reports a failure rather than opening.
            ads.LoadExpressRewardAd("", "vertical", "gold", 10, "u1", "");
            Frames(2);
            ads.ShowExpressRewardAd();
            Frames(2);
            Assert.Equal(new[] { "error", "show failed" }, _log);
            Assert.False(ads.RewardVideoReadyState || ads.RewardVideoLoadingState);
        }

        [Fact]
        public void TalkingFeedAd_IsLoadedShownAndRemoved()
        {
            TalkingSDKAdManager ads = TalkingSDKAdManager.Instance;
            ads.m_loadExpressCallBack = Log("loaded");
            ads.m_errorExpressCallBack = Log("error");

            Assert.True(ads.LoadExpressFeedAd("900002"));
            Frames(2);
            // FeedView records the numbers as given and the three flags as 0 or 1, so false, true,
            // false become 0, 1, 0.
            ads.ShowExpressFeedAd(600, 300, 1, 0, 0, false, true, false);
            Frames(2);
            Assert.Equal(new[] { "loaded" }, _log);
            Assert.Equal(new[] { 600f, 300f, 1f, 0f, 0f, 0f, 1f, 0f }, TalkingAdPlugin.FeedView);
            // The object GetActivity returns holds the same activity as
            // UnityPlayer.currentActivity.
            Assert.Same(UnityPlayer.currentActivity, ads.GetActivity().StandIn);

            // Disposing clears the feed view; loading the id feed afterwards fails and reaches the
            // error hook.
            ads.DisposeExpressFeedAd();
            Assert.Null(TalkingAdPlugin.FeedView);
            ads.LoadExpressFeedAd("feed");
            Frames(2);
            Assert.Equal(new[] { "loaded", "error" }, _log);
        }

        [Fact]
        public void GroMoreRewardVideo_LoadOrShow_PlaysTheVideoAndVerifiesTheReward()
        {
            GroMoreRewardVideoManager ads = GroMoreRewardVideoManager.Instance();
            ads.m_onRewardVideoAdLoad = g => _log.Add("load " + g);
            ads.m_onRewardVideoAdCached = g => _log.Add("cached " + g);
            ads.m_onAdShow = (g, adn, ecpm, rit) => _log.Add("show " + g + " " + rit);
            ads.m_onVideoComplete = g => _log.Add("complete " + g);
            ads.m_onRewardVerify = (g, ok, name, amount, extra) => _log.Add("verify " + g + " " + ok + " " + name + " " + amount + " " + extra);
            ads.m_onAdClose = g => _log.Add("close " + g);

            // With show requested the status is Loading at once. Within 3 frames the ad loads,
            // caches, shows with its slot id, completes, verifies the reward with its name, amount
            // and last flag, and closes. The status ends as Closed and IsReady is false.
            ads.loadOrShowVideo("hall", true, "102030", 7, "gold", "u1", false);
            Assert.Equal("Loading", ads.checkAdStatus());
            Frames(3);
            Assert.Equal(new[] { "load hall", "cached hall", "show hall 102030", "complete hall", "verify hall True gold 7 False", "close hall" }, _log);
            Assert.Equal("Closed", ads.checkAdStatus());
            Assert.False(ads.IsReady());
        }

        [Fact]
        public void GroMoreRewardVideo_ARequestDuringALoad_IsTheOneShownAndRewarded()
        {
            GroMoreRewardVideoManager ads = GroMoreRewardVideoManager.Instance();
            ads.m_onAdShow = (g, adn, ecpm, rit) => _log.Add("show " + g + " " + rit);
            ads.m_onRewardVerify = (g, ok, name, amount, extra) => _log.Add("verify " + g + " " + name + " " + amount + " " + extra);

            // The second call arrives while the first is still loading; only it is shown, and the
            // verified reward carries its values: diamond, 9, True.
            ads.loadOrShowVideo("first", false, "1001", 1, "gold", "u1", false);
            ads.loadOrShowVideo("second", true, "1002", 9, "diamond", "u1", true);
            Frames(3);
            Assert.Equal(new[] { "show second 1002", "verify second diamond 9 True" }, _log);
        }

        [Fact]
        public void GroMoreRewardVideo_BadSlotReachesTheErrorHook_AndShowFails()
        {
            GroMoreRewardVideoManager ads = GroMoreRewardVideoManager.Instance();
            ads.m_onError = (g, code, msg) => _log.Add("error " + g + " " + code);
            ads.m_onAdShowFailed = (g, code, msg) => _log.Add("show failed " + g);

            // slot-x fails with code 40006 and sets LoadFailed, so the show request reaches the
            // show-failed hook.
            ads.LoadRewardAd("slot-x", "game", 1, "gold", "u1", true);
            Frames(2);
            Assert.Equal("LoadFailed", ads.checkAdStatus());
            ads.ShowRewardAd();
            Frames(2);
            Assert.Equal(new[] { "error game 40006", "show failed game" }, _log);
        }

        [Fact]
        public void GroMoreInterstitialAndFullScreen_LoadThenShowWhenAsked()
        {
            GroMoreInterstitialAdManager inter = GroMoreInterstitialAdManager.Instance();
            inter.m_onInterstitialAdLoad = Log("inter load");
            inter.m_onAdShow = (adn, ecpm, rit) => _log.Add("inter show " + rit);
            GroMoreExpressFullScreenVideoAdManager full = GroMoreExpressFullScreenVideoAdManager.Instance();
            full.m_onFullScreenVideoAdCached = Log("full cached");
            full.m_onAdShow = (adn, ecpm, rit) => _log.Add("full show " + rit);
            full.m_onVideoComplete = Log("full complete");
            full.m_onAdClose = Log("full close");

            // Loading both without showing leaves them ready and logs only the load and cache
            // hooks. The loadOrShow calls then show the cached ads with their slot ids, which uses
            // up their readiness.
            inter.LoadInterstitalAd("201", 0, 1, true, false, false);
            full.LoadFullScreenVideoAd("301", 0, 1, true, false, false);
            Frames(2);
            Assert.True(inter.hasInterstitialAdReady() && full.hasFullScreenVideoAdReady());
            Assert.Equal(new[] { "inter load", "full cached" }, _log);

            inter.loadOrShowInterstitialAd("201", false, 0, 1, true, true, false);
            full.loadOrShowFullScreenVideoAd("301", false, 0, 1, true, true, false);
            Frames(2);
            Assert.Equal(new[] { "inter load", "full cached", "inter show 201", "full show 301", "full complete", "full close" }, _log);
            Assert.False(inter.hasInterstitialAdReady() || full.hasFullScreenVideoAdReady());
        }

        [Fact]
        public void GroMoreNative_RendersAtTheBottom_UntilCleanView()
        {
            GroMoreNativeManager ads = GroMoreNativeManager.Instance();
            ads.m_onFeedAdLoad = id => _log.Add("load " + id);
            ads.m_onAdShow = (id, adn, ecpm, rit) => _log.Add("show " + id);
            ads.m_onRenderSuccess = (w, h) => _log.Add("render " + w + "x" + h);

            // isLoading is set before any frame. Within 2 frames the ad loads, shows and renders
            // at the requested 600 by 200, and hasAd and isRotate are set; cleanView then drops
            // hasAd.
            ads.loadOrShowNative("401", true, 600, 200, 0, 0, false, true, true);
            Assert.True(ads.isLoading);
            Frames(2);
            Assert.Equal(new[] { "load 401", "show 401", "render 600x200" }, _log);
            Assert.True(ads.hasAd && ads.isRotate && !ads.isLoading);

            ads.cleanView();
            Assert.False(ads.hasAd);
        }

        [Fact]
        public void GroMoreNative_CachedAdOfAnotherId_IsNotShownForIt()
        {
            GroMoreNativeManager ads = GroMoreNativeManager.Instance();
            ads.m_onAdShow = (id, adn, ecpm, rit) => _log.Add("show " + id + " " + rit);

            // 601 loads and stays cached without showing, and asking for 602 loads and shows 602
            // instead of the cached 601.
            ads.loadOrShowNative("601", false, 600, 200, 0, 0, true, false, false);
            Frames(2);
            ads.loadOrShowNative("602", true, 600, 200, 0, 0, true, false, false);
            Frames(2);
            Assert.Equal(new[] { "show 602 602" }, _log);
        }

        [Fact]
        public void SignInWithApple_IsRefused()
        {
            // Support is reported as false, yet each Login call still answers synchronously with 0
            // and an error JSON, and a repeat call gives the same answer.
            Assert.False(SignInWithApple.IsSupportAppleLogin());
            for (int i = 0; i < 2; i++)
            {
                int result = -1;
                string json = null;
                SignInWithApple.Login((r, s) => { result = r; json = s; });
                Assert.Equal(0, result);
                Assert.Contains("\"error\":\"Sign in with Apple is not available", json);
            }
        }

        [Fact]
        public void RequestPermission_AsksForTheMissingOnes_AndReportsARefusal()
        {
            // Camera is already granted, Microphone will be refused and FineLocation is neither.
            // The first request records two requestPermissions calls, one for each permission not
            // granted beforehand. It grants FineLocation and reports false for the refusal; with
            // no refusals left, a second request reports true.
            Activity activity = UnityPlayer.currentActivity;
            activity.GrantedPermissions.Add(Permission.Camera);
            activity.RefusedPermissions.Add(Permission.Microphone);
            var perms = new List<string> { Permission.Camera, Permission.FineLocation, Permission.Microphone };
            var results = new List<bool>();

            StartupAuthorize.getInstance().RequestPermission(perms, results.Add);
            Frames(2);
            Assert.Equal(new[] { false }, results);
            Assert.Equal(2, activity.Calls.Count(c => c == "requestPermissions"));
            Assert.Contains(Permission.FineLocation, activity.GrantedPermissions);

            activity.RefusedPermissions.Clear();
            StartupAuthorize.getInstance().RequestPermission(perms, results.Add);
            Frames(2);
            Assert.Equal(new[] { false, true }, results);
        }

        [Fact]
        public void Payments_ComeBackUnpaidToTheirCallbacks()
        {
            // The Alipay result arrives only after frames, so the log is empty right after the
            // call.
            AlipayBridge.getInstance().AlipayToPayOrder(_log.Add);
            Assert.Empty(_log);
            Frames(2);
            Assert.Equal(new[] { AlipayUtil.UNPAID }, _log);

            ApplePayBridge apple = ApplePayBridge.getInstance();
            apple.onAppPayResultCallBack = json => _log.Add("result " + json);
            // The Apple result is synchronous. _log[0] is the Alipay entry, _log[1] the
            // onAppPayResultCallBack entry, and _log[2] the per-call callback with the same JSON;
            // Substring(7) drops the 'result ' prefix.
            apple.iosAppPayForCSharp("com.example.gold6", "order-1", "{}", json => _log.Add("csharp " + json));
            Assert.Equal("result {\"result\":0,\"state\":\"failed\",\"error\":\"payment not made\"}", _log[1]);
            Assert.Equal("csharp " + _log[1].Substring(7), _log[2]);
        }

        [Fact]
        public void Location_ComesBackFromTheSetting_OrFails()
        {
            // With a fix, the JSON carries code 0, the set coordinates and an empty address;
            // without one it carries code -1. HasFix is set back to true after the second call.
            LocationHelper.HasFix = true;
            LocationHelper.Latitude = 31.2304;
            LocationHelper.Longitude = 121.4737;
            LocationBridge.getInstance().startLocation(_log.Add);
            Frames(2);
            LocationHelper.HasFix = false;
            LocationBridge.getInstance().startLocation(_log.Add);
            Frames(2);
            LocationHelper.HasFix = true;
            Assert.Equal(new[] { "{\"code\":0,\"latitude\":31.2304,\"longitude\":121.4737,\"address\":\"\"}", "{\"code\":-1,\"error\":\"location unavailable\"}" }, _log);
        }

        [Fact]
        public void NativeWillTerminate_ClosesTheSocket_AndOnWillTerminateUnregisters()
        {
            // Port 0 lets the system choose a free port. The socket closes on the termination key,
            // so the peer's read returns 0 bytes at the end of the stream.
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            SocketManager.Instance.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
            using (TcpClient peer = server.AcceptTcpClient())
            {
                // Recreated so that a fresh instance handles the post, which returns 0 while that
                // instance is active.
                Singleton<JniMethodCall>.DestroyInstance();
                JniMethodCall.Instance();

                Assert.Equal(0, sdf_stand_in_post("KEY_WILL_TERMINATE", "{}"));
                Assert.False(SocketManager.Instance.IsConnected);
                Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
            }
            server.Stop();

            // After OnWillTerminate, a listener added before it no longer hears the dispatch, and
            // the same post returns -1.
            MessageCenter.Instance().AddListener("quit", o => _log.Add("quit"));
            JniMethodCall.Instance().OnWillTerminate();
            MessageCenter.Instance().Dispatch("quit", null);
            Assert.Empty(_log);
            Assert.Equal(-1, sdf_stand_in_post("KEY_WILL_TERMINATE", "{}"));
        }

        /// <summary>Starts the game with this main.lua (after a log helper) in persistent data, where a hot update places it.</summary>
        void StartGameWithMain(string script)
        {
            // The prefix defines add, which turns every argument into a string, nil included, by
            // counting them with select('#'); Main stays empty so only the globals a test calls
            // run.
            StartGame("log = {} function add(...) local t = {} for i = 1, select('#', ...) do t[i] = tostring(select(i, ...)) end log[#log + 1] = table.concat(t, ' ') end\n"
                + "function Main() end function Log() return table.concat(log, '|') end\n" + script);
        }

        /// <summary>
        /// Lua returns the joined string, so splitting on | gives one element per add call.
        /// </summary>
        static string[] LuaLog() => ((string)Lua("Log")).Split('|');

        [Fact]
        public void FromLua_AdsLoadShowAndReward_AndAFailedLoadReachesTheErrorHook()
        {
            // In the log, the GroMore entries come before the Talking ones. The reward is verified
            // while the status is still Showing, and floats passed to Lua print as 300.0 and
            // 100.0. The close hook reloads with an empty id, which ends in the error hook with
            // ReadyState false.
            StartGameWithMain(@"
                function Run()
                    local ads = TalkingSDKAdManager.Instance
                    ads.m_loadRewardVideoCallBack = function() add('loaded') ads:ShowExpressRewardAd() end
                    ads.m_completeRewardVideoCallBack = function() add('rewarded') end
                    ads.m_closeRewardVideoCallBack = function() add('closed') ads:LoadExpressRewardAd('', 'v', 'gold', 1, 'u1', '') end
                    ads.m_errorRewardVideoCallBack = function() add('error', ads.RewardVideoReadyState) end
                    ads:LoadExpressRewardAd('900001', 'vertical', 'gold', 10, 'u1', '')
                    local rv = GroMoreRewardVideoManager.Instance()
                    rv.m_onRewardVerify = function(g, ok, name, amount) add('gm verify', g, ok, name, amount, rv:checkAdStatus()) end
                    rv:loadOrShowVideo('hall', true, '102030', 3, 'gold', 'u1', false)
                    local full = GroMoreExpressFullScreenVideoAdManager.Instance()
                    full.m_onVideoComplete = function() add('full complete') end
                    full:loadOrShowFullScreenVideoAd('301', false, 0, 1, true, true, false)
                    local inter = GroMoreInterstitialAdManager.Instance()
                    inter.m_onAdShow = function(adn, ecpm, rit) add('inter show', rit) end
                    inter:loadOrShowInterstitialAd('201', false, 0, 1, true, true, false)
                    local native = GroMoreNativeManager.Instance()
                    native.m_onRenderSuccess = function(w, h) add('native', w, h, native.hasAd) end
                    native:loadOrShowNative('401', true, 300, 100, 0, 0, false, true, false)
                end");
            Lua("Run");
            Frames(4);
            Assert.Equal(new[] { "gm verify hall true gold 3 Showing", "full complete", "inter show 201", "native 300.0 100.0 true",
                "loaded", "rewarded", "closed", "error false" }, LuaLog());
        }

        [Fact]
        public void FromLua_PaymentsSignInLocationPermissionAndSound()
        {
            // A one-byte file is enough for load to report its id, and the location JSON echoes
            // the coordinates set here.
            string sound = System.IO.Path.Combine(Persistent, "click.wav");
            System.IO.File.WriteAllBytes(sound, new byte[] { 1 });
            LocationHelper.Latitude = 22.5431;
            LocationHelper.Longitude = 114.0579;
            StartGameWithMain(@"
                function Run(SOUND)
                    ApplePayBridge.getInstance():iosAppPayForLua('t1', 'order-1', '{}', function(j) add('apple', j) end)
                    AlipayBridge.getInstance():AlipayToPayOrderForLua('{}', function(j) add('alipay', j) end)
                    SignInWithApple.Login(function(r, j) add('signin', r) end)
                    LocationBridge.getInstance():startLocationForLua(function(j) add('location', j) end)
                    local perms = System.Collections.Generic.List_string.New()
                    perms:Add('android.permission.CAMERA')
                    StartupAuthorize.getInstance():RequestPermission(perms, function(ok) add('permission', ok) end)
                    AndroidNativeAudio.makePool(4)
                    snd = AndroidNativeAudio.load(SOUND, function(id) add('sound loaded', id == snd) end)
                end
                function PlayAndPause() local st = AndroidNativeAudio.play(snd, 0.5) AndroidNativeAudio.pause(st) return st end
                function Release() AndroidNativeAudio.releasePool() add('replay', AndroidNativeAudio.play(snd)) end");
            // Apple pay and sign-in answer within the call, so they come before the Alipay,
            // location, permission and sound entries that arrive over the next two frames.
            Lua("Run", sound);
            Frames(2);
            // Lua numbers come back as double, so the stream id is converted before indexing
            // Streams.
            int stream = System.Convert.ToInt32(Lua("PlayAndPause"));
            Assert.Equal(AndroidNativeAudio.StreamState.Paused, AndroidNativeAudio.Streams[stream].state);
            // Releasing the pool makes a later play of the same sound return 0.
            Lua("Release");
            Assert.Equal(new[] { "apple {\"result\":0,\"state\":\"failed\",\"error\":\"payment not made\"}", "signin 0",
                "alipay " + AlipayUtil.UNPAID, "location {\"code\":0,\"latitude\":22.5431,\"longitude\":114.0579,\"address\":\"\"}",
                "permission true", "sound loaded true", "replay 0" }, LuaLog());
        }
    }
}
