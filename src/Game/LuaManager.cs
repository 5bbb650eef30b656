using System;
using System.Collections;
using Core;
using LitJson;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// Owns the game's Lua state: starts it with Lua files found in persistent data's HotFixRes/lua before
    /// the package's, binds every wrap, runs the entry script main.lua and its global Main(), and forwards
    /// engine and network events to the entry script's global functions by name (OnFrameUpdate,
    /// OnNetMessage, ...). A forward whose function no script defines is skipped. Closing or rebuilding the
    /// state, which Lua itself may ask for, happens at the next frame, never inside a call from Lua.
    /// </summary>
    public class LuaManager : Singleton<LuaManager>
    {
        /// <summary>Whether CallGC and ClearUpCacheMemory collect garbage.</summary>
        public static bool ENABLE_GC_COLLECT = true;

        private const string ENTRY_SCRIPT = "main";
        private const string ENTRY_FUNCTION = "Main";

        private LuaState mLuaState;
        private MonoBehaviour mBehaviour;
        private bool mClosePending;
        private bool mReInitPending;

        /// <summary>
        /// Makes the Lua state (if there is none) with require and DoFile reading through LuaLoader, and
        /// runs the per-frame upkeep (pending close or rebuild, release of dropped Lua handles) as a
        /// coroutine of behaviour. False when the state cannot be made.
        /// </summary>
        public bool InitLuaEnvironment(MonoBehaviour behaviour)
        {
            if (mBehaviour != behaviour)
            {
                mBehaviour = behaviour;
                behaviour.StartCoroutine(Upkeep(behaviour));
            }
            if (mLuaState != null)
            {
                return true;
            }
            try
            {
                new LuaLoader();
                LuaFileUtils.Instance.AddSearchPath(GlobalVar.luaDir);
                LuaFileUtils.Instance.AddSearchPath(GlobalVar.toluaDir);
                LuaState state = new LuaState();
                state.Start();
                mLuaState = state;
            }
            catch (Exception e)
            {
                Debug.LogError("LuaManager.InitLuaEnvironment failed: " + e.Message);
                return false;
            }
            if (LuaConst.openLuaDebugger)
            {
                OpenZbsDebugger();
            }
            if (GlobalConfig.Instance().is_open_luaide_debug)
            {
                OpenLuaIdeDebugger();
            }
            return true;
        }

        /// <summary>Registers every wrap in the state, then cb(success).</summary>
        public void InitBind(Action<bool> cb)
        {
            bool success = true;
            try
            {
                LuaBinder.Bind(mLuaState);
                DelegateFactory.Init();
            }
            catch (Exception e)
            {
                success = false;
                Debug.LogError("LuaManager.InitBind failed: " + e.Message);
            }
            if (cb != null)
            {
                cb(success);
            }
        }

        public object[] DoFile(string path)
        {
            return mLuaState.DoFile(path);
        }

        /// <summary>Loads the entry script once (as require does).</summary>
        public void RequireInstance()
        {
            mLuaState.Require(ENTRY_SCRIPT);
        }

        /// <summary>Loads the entry script and calls its Main().</summary>
        public void LoadLuaScript()
        {
            RequireInstance();
            CallFunction(ENTRY_FUNCTION);
        }

        /// <summary>Calls the global Lua function of that (dotted) name and returns its first result; null
        /// when there is no such function or no state.</summary>
        public object CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = GetFunction(funcName);
            if (func == null)
            {
                Debug.LogWarning("LuaManager.CallFunction: no Lua function " + funcName);
                return null;
            }
            try
            {
                object[] results = func.Invoke(args);
                return results.Length > 0 ? results[0] : null;
            }
            finally
            {
                func.Dispose();
            }
        }

        /// <summary>args: module, function, then the arguments; calls module.function(arguments).</summary>
        public object CallMethod(params object[] args)
        {
            string funcName = args[0] + "." + args[1];
            object[] rest = new object[args.Length - 2];
            Array.Copy(args, 2, rest, 0, rest.Length);
            return CallFunction(funcName, rest);
        }

        public void ReloadLuaManifest()
        {
            LuaManifest.Instance().LoadManifest();
        }

        /// <summary>At the next frame: closes the state, makes a new one and runs the entry script again
        /// (the scripts a hot update wrote are read then).</summary>
        public void ReInitLua()
        {
            mReInitPending = true;
        }

        /// <summary>Closes the state at the next frame.</summary>
        public void Close()
        {
            mClosePending = true;
        }

        private IEnumerator Upkeep(MonoBehaviour owner)
        {
            while (mBehaviour == owner)
            {
                yield return null;
                if (mClosePending || mReInitPending)
                {
                    bool reInit = mReInitPending && !mClosePending;
                    mClosePending = false;
                    mReInitPending = false;
                    if (mLuaState != null)
                    {
                        mLuaState.Dispose();
                        mLuaState = null;
                    }
                    try
                    {
                        if (reInit && InitLuaEnvironment(owner))
                        {
                            InitBind(success =>
                            {
                                if (success)
                                {
                                    LoadLuaScript();
                                }
                            });
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.LogError("LuaManager.ReInitLua: " + e.Message);
                    }
                }
                else if (mLuaState != null)
                {
                    mLuaState.Collect();
                }
            }
        }

        // ---- engine and network events, forwarded to the entry script's functions ----

        public void ListenToFrameUpdate(float frameDeltaTimeS)
        {
            Forward("OnFrameUpdate", frameDeltaTimeS);
        }

        public void ListenToLateUpdate()
        {
            Forward("OnLateUpdate");
        }

        public void LuaOnApplicationPause(bool pause)
        {
            Forward("OnApplicationPause", pause);
        }

        public void LuaOnApplicationFocus(bool focus)
        {
            Forward("OnApplicationFocus", focus);
        }

        public void LuaQuitGame()
        {
            Forward("OnQuitGame");
        }

        /// <summary>A message the network received: its type, main type and body, as a Lua string.</summary>
        public void ListenToNetMessage(int msgType, int mainType, string body)
        {
            Forward("OnNetMessage", msgType, mainType, body);
        }

        public void ListenToNetMessage(int msgType, int mainType, LuaByteBuffer body)
        {
            Forward("OnNetMessage", msgType, mainType, body);
        }

        public void AnnounceConnectState(int statusCode, string reason)
        {
            Forward("OnConnectState", statusCode, reason);
        }

        public void AnounceSendResult(bool isSucceed)
        {
            Forward("OnSendResult", isSucceed);
        }

        public void NeedHotUpdate(float size)
        {
            Forward("OnNeedHotUpdate", size);
        }

        public void ToLoginStage()
        {
            Forward("OnToLoginStage");
        }

        public void UiAniCallBack(string name)
        {
            Forward("OnUiAniCallBack", name);
        }

        public void OnClickGameObject(Transform obj)
        {
            Forward("OnClickGameObject", obj);
        }

        private void Forward(string funcName, params object[] args)
        {
            LuaFunction func = GetFunction(funcName);
            if (func == null)
            {
                return;
            }
            try
            {
                func.Invoke(args);
            }
            finally
            {
                func.Dispose();
            }
        }

        private LuaFunction GetFunction(string funcName)
        {
            return mLuaState != null ? mLuaState.GetFunction(funcName) : null;
        }

        // ---- game and UI ----

        /// <summary>Lua asks to quit: the state is closed and the application quits.</summary>
        public void ApplicationQuit()
        {
            Close();
            GameControl.Instance.ApplicationQuit();
        }

        public void SetGameSpeed(float speed)
        {
            Time.timeScale = speed;
        }

        /// <summary>Puts the object at the anchor's place on the adapted screen, moved by local.</summary>
        public void SetObjPositionByAnchor(Anchor anchor, Transform transform, Vector3 local)
        {
            Vector2 anchorPos = AdaptManager.Instance.GetAnchorPosition(anchor);
            transform.localPosition = new Vector3(anchorPos.x + local.x, anchorPos.y + local.y, local.z);
        }

        /// <summary>Makes the prefab bundleUrl ("dir/sub/Name.prefab", from the bundle "dir/sub.ab") under
        /// page, then func(panel).</summary>
        public void CreateUIPanel(Transform page, string bundleUrl, LuaFunction func)
        {
            ResourceManager.Instance().Initialize_Sync();
            GameObject prefab = ResourceManager.Instance().LoadPrefab_Sync(bundleUrl, bundleUrl.Substring(bundleUrl.LastIndexOf('/') + 1));
            GameObject panel = UnityEngine.Object.Instantiate(prefab, page, false);
            panel.name = prefab.name;
            if (func != null)
            {
                func.Call(panel);
                func.Dispose();
            }
        }

        /// <summary>A click on btn calls func(table, the button's GameObject); false without a button or function.</summary>
        public bool RegisterButtonListener(Button btn, LuaTable table, LuaFunction func)
        {
            if (btn == null || func == null)
            {
                return false;
            }
            btn.onClick.AddListener(() =>
            {
                // After the state was closed the function is gone.
                if (func != null)
                {
                    func.Call(table, btn.gameObject);
                }
            });
            return true;
        }

        public string GetSelfIP()
        {
            return CommonTool.ClientIP;
        }

        /// <summary>Whether the screen has a notch: its safe area is smaller than the screen.</summary>
        public bool GetIsiPhoneX()
        {
            Rect safe = Screen.safeArea;
            return safe.width < Screen.width || safe.height < Screen.height;
        }

        /// <summary>The device as JSON: model, name, identifier, system and memory (MB).</summary>
        public string GetDeviceInfo()
        {
            JsonData info = new JsonData();
            info["deviceModel"] = SystemInfo.deviceModel;
            info["deviceName"] = SystemInfo.deviceName;
            info["deviceUniqueIdentifier"] = SystemInfo.deviceUniqueIdentifier;
            info["operatingSystem"] = SystemInfo.operatingSystem;
            info["systemMemorySize"] = SystemInfo.systemMemorySize;
            return info.ToJson();
        }

        // ---- memory ----

        public void CallGC()
        {
            if (!ENABLE_GC_COLLECT)
            {
                return;
            }
            if (mLuaState != null)
            {
                mLuaState.LuaGC();
            }
            GC.Collect();
        }

        public void ClearUpCacheMemory()
        {
            Resources.UnloadUnusedAssets();
            CallGC();
        }

        // ---- screen capture: each saves a PNG at path, then calls func once ----

        /// <summary>The whole screen; func(success, the path or the error).</summary>
        public void CaptureScreenshotForLua(string path, LuaFunction func)
        {
            mBehaviour.StartCoroutine(CommonTool.CaptureScreenshot(path, (success, result) => CallBack(func, success, result)));
        }

        /// <summary>The screen area of image moved by the offsets, shown in image; func(texture, path).</summary>
        public void CaptureRectToImage(Image image, string path, int offsetX, int offsetY, LuaFunction func)
        {
            CaptureRectToImage(image, path, ScreenRect(image.rectTransform, 0, 0), offsetX, offsetY, true, func);
        }

        /// <summary>As above, scaled to the width and height of rect_width_height, saved only when isSave.</summary>
        public void CaptureRectToImage(Image image, string path, Rect rect_width_height, int offsetX, int offsetY, bool isSave, LuaFunction func)
        {
            Rect area = ScreenRect(image.rectTransform, offsetX, offsetY);
            mBehaviour.StartCoroutine(CommonTool.CaptureScreenRect(path, area, (int)rect_width_height.width, (int)rect_width_height.height, isSave, (texture, saved) =>
            {
                image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                CallBack(func, texture, saved);
            }));
        }

        /// <summary>The screen area of rawImage moved by the offsets, shown in rawImage; func(texture, path).</summary>
        public void CaptureRectToRawImage(RawImage rawImage, string path, int offsetX, int offsetY, LuaFunction func)
        {
            CaptureRectToRawImage(rawImage, path, ScreenRect(rawImage.rectTransform, 0, 0), offsetX, offsetY, func);
        }

        /// <summary>The screen rect moved by the offsets, shown in rawImage; func(texture, path).</summary>
        public void CaptureRectToRawImage(RawImage rawImage, string path, Rect rect, int offsetX, int offsetY, LuaFunction func)
        {
            Rect area = new Rect(rect.x + offsetX, rect.y + offsetY, rect.width, rect.height);
            mBehaviour.StartCoroutine(CommonTool.CaptureScreenRect(path, area, (int)area.width, (int)area.height, true, (texture, saved) =>
            {
                rawImage.texture = texture;
                CallBack(func, texture, saved);
            }));
        }

        /// <summary>What camera renders, as CommonTool.CaptureCamera; func(texture, path).</summary>
        public void CaptureCamera(string path, Camera camera, int depth, int antiAliasing, Rect rect, int width, int height, LuaFunction func)
        {
            mBehaviour.StartCoroutine(CommonTool.CaptureCamera(path, camera, depth, antiAliasing, rect, width, height, (texture, saved) => CallBack(func, texture, saved)));
        }

        private static Rect ScreenRect(RectTransform rt, int offsetX, int offsetY)
        {
            Vector3[] corners = new Vector3[4];
            rt.GetWorldCorners(corners);
            Canvas canvas = rt.GetComponentInParent<Canvas>();
            Camera cam = canvas != null && canvas.renderMode != RenderMode.ScreenSpaceOverlay ? canvas.worldCamera : null;
            Vector2 min = RectTransformUtility.WorldToScreenPoint(cam, corners[0]);
            Vector2 max = RectTransformUtility.WorldToScreenPoint(cam, corners[2]);
            return new Rect(min.x + offsetX, min.y + offsetY, max.x - min.x, max.y - min.y);
        }

        private static void CallBack<T1, T2>(LuaFunction func, T1 arg1, T2 arg2)
        {
            if (func != null)
            {
                func.Call(arg1, arg2);
                func.Dispose();
            }
        }

        // ---- debuggers: a debugger that cannot attach is reported and the game goes on ----

        /// <summary>Attaches the ZeroBrane Studio debugger (mobdebug from LuaConst.zbsDir) at ip.</summary>
        public void OpenZbsDebugger(string ip = "localhost")
        {
            try
            {
                LuaFileUtils.Instance.AddSearchPath(LuaConst.zbsDir);
                LuaTable mobdebug = (LuaTable)mLuaState.Require("mobdebug");
                LuaFunction start = (LuaFunction)mobdebug["start"];
                start.Call(ip);
                start.Dispose();
                mobdebug.Dispose();
            }
            catch (Exception e)
            {
                Debug.LogError("LuaManager.OpenZbsDebugger: " + e.Message);
            }
        }

        /// <summary>Attaches the LuaIDE debugger: its module LuaDebug, called with the host and port.</summary>
        public void OpenLuaIdeDebugger()
        {
            try
            {
                LuaFunction connect = (LuaFunction)mLuaState.Require("LuaDebug");
                connect.Call("localhost", 7003);
                connect.Dispose();
            }
            catch (Exception e)
            {
                Debug.LogError("LuaManager.OpenLuaIdeDebugger: " + e.Message);
            }
        }
    }
}
