/*
 * Calls a Lua function once after a half-second delay. The wait runs on the shared Core.Coroutine
 * host. Assigning DelayFunction disposes any earlier function, stores the new one and starts a
 * wait. When the wait ends it calls the function and disposes it. OnDestroy stops the wait and
 * disposes the function if it has not run yet.
 */
using System.Collections;
using System.Collections.Generic;
using Core;
using LuaInterface;
using UnityEngine;

public class DelayProcessing : MonoBehaviour
{
    private float m_delayTime = 0.5f;

    private LuaFunction m_delayFunction;
    private UnityEngine.Coroutine m_delayCoroutine;
    public LuaFunction DelayFunction
    {
        set 
        {
            m_delayFunction?.Dispose();
            m_delayFunction = value;
            // The coroutine runs on the shared Core.Coroutine host, so it outlives this object;
            // OnDestroy stops it.
            m_delayCoroutine = Core.Coroutine.Instance().StartCoroutine(DelayCallFunc());
        }
    }

    IEnumerator DelayCallFunc()
    {
        yield return new WaitForSeconds(m_delayTime);
        // The field is cleared after the call or in OnDestroy, so each assigned function runs at
        // most once.
        if (null != m_delayFunction)
        {
            m_delayFunction.Call();
            m_delayFunction.Dispose();
            m_delayFunction = null;
        }
    }

    void OnDestroy()
    {
        //主动关闭界面停掉协程，变量置空
        if (null != m_delayFunction)
        {
            Core.Coroutine.Instance().StopCoroutine(m_delayCoroutine);
            m_delayFunction.Dispose();
            m_delayFunction = null;
        }
    }
}
