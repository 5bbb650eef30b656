-- Settings the launch reads before Lua starts (AppInfo). The servers are the local stand-in.
CommonConfig = {
    version = "1.1.0",
    versionListUrl = "http://127.0.0.1:18080/version/list",
    versionUrl = "http://127.0.0.1:18080/cdn",
    isFormalServer = true,
    firstHttpUrl = "http://127.0.0.1:18080/package/report",
    firstHttpTryTimes = 3,
    channel = 1001,
    ProductId = 9999,
    certificateDomainList = { "127.0.0.1", "localhost" },
    log_url = "http://127.0.0.1:18080/log/upload",
    launchConfigUrl = "http://127.0.0.1:18080/v1/app/load",
}
return CommonConfig
