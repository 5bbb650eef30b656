using UnityEngine;
using UnityEngine.Networking;
using LuaInterface;
using UnityEngine.UI;
using LitJson;
using XCharts.Runtime;

/// <summary>
/// Empty behaviour: Start and Update do nothing, so attaching it changes nothing.
/// </summary>
public class MyTest : MonoBehaviour
{



    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
    }
}
