using Game;
using Core;

//lua常量设置
public static class LuaConst
{
    /// <summary>
    /// lua代码目录
    /// </summary>
    public static string luaDir = GlobalVar.luaDir;
    /// <summary>
    /// tolua代码目录
    /// </summary>
    public static string toluaDir = GlobalVar.toluaDir;
    /// <summary>
    /// 当前操作系统:android,ios,windows,osx,
    /// </summary>
    public static string osDir = "android";

    /// <summary>
    /// lua资源目录
    /// </summary>
    public static string luaResDir = GlobalVar.luaResDir;

    /// <summary>
    /// lua调试器目录
    /// </summary>
    public static string zbsDir = GlobalVar.zbsDir;
    //-------------------------------------------------------------------------
    public static bool openLuaSocket = GlobalConfig.Instance().is_open_lua_socket;       //是否打开lua版Socket库
    /// <summary>
    /// These static fields are read once, when the class is first used, so later changes to
    /// GlobalConfig do not reach these two flags.
    /// </summary>
    public static bool openLuaDebugger = GlobalConfig.Instance().is_open_zbs_debugger;   //是否连接lua调试器
}
