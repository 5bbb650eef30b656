/*
 * Fetches launch configuration from a server by posting a fixed JSON query, then logs either the
 * reply or the error. Instance creates a GameObject holding the component on first access, so
 * callers need no scene setup. GetConfigInfo starts the coroutine that builds the request, waits
 * for it and disposes it.
 */
using LitJson;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using Core;
using Log;


/// <summary>
/// 启动配置数据管理类
/// </summary>
public class LaunchConfigManager : MonoBehaviour
{
    private static LaunchConfigManager _instance;

    public static LaunchConfigManager Instance 
    {
        get
        {
            if (null == _instance)
            {
                _instance = new GameObject("LaunchConfigManager").AddComponent<LaunchConfigManager>();
            }
            return _instance;
        }
    }

    public void GetConfigInfo(){

        StartCoroutine(AppLoad(queryJson));

    }

    private IEnumerator AppLoad(string sjson)

    {
        // The query is written with single quotes and becomes valid JSON by swapping them for
        // double quotes before UTF-8 encoding.
        byte[] postData = System.Text.Encoding.UTF8.GetBytes(queryJson.Replace("'","\"")); 

         // Passing post data makes WWW send a POST to the address that url reads from the config
         // file each time it is accessed.
         WWW request = new WWW(url,postData);

        yield return request;

        if (string.IsNullOrEmpty(request.error))
        { 
           LogDebug.PrintError ("================" + request.text);
        }
        else
        {
            LogDebug.PrintError(request.error);
        }
        request.Dispose();
    }

    void Update()
    {
        
    }
    private string queryJson= "{'product_id':9999,'channel_id':1,'show_id':132145454,'device_id':'1.2','cur_version':'2.0.1.3','games_version':{'1':[{'module_name':'game_a','module_ver':'2.0.1.3'},{'module_name':'chengdumajiang','module_ver':'1.0.1'}],'2':[{'module_name':'chengdumajiang','module_ver':'1.0.1'}],'3':[{'module_name':'chengdumajiang','module_ver':'1.0.1'},{'module_name':'chengdumajiang','module_ver':'1.0.1'}]}}";
    // The launch-config server is the setting launchConfigUrl of CommonConfig.lua, which points at this machine.
    private string url { get { return new AppInfo(Game.FileUtils.getInstance().getTextFile("HotFixRes/lua/z_global/CommonConfig.lua")).launchConfigUrl; } }
}
