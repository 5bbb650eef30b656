-- The Lua entry script. LuaManager loads it once the C# side has started the Lua state and bound the
-- wraps, then calls Main(). A main.lua in <persistent>/HotFixRes/lua is run in place of this one.
-- LuaManager also calls these globals when a script defines them: OnFrameUpdate(dt), OnLateUpdate(),
-- OnApplicationPause(paused), OnApplicationFocus(focused), OnQuitGame(), OnNetMessage(msgType, mainType,
-- body), OnConnectState(code, reason), OnSendResult(ok), OnNeedHotUpdate(size), OnToLoginStage(),
-- OnUiAniCallBack(name), OnClickGameObject(transform).
function Main()
    print("main.lua: Main")
end
