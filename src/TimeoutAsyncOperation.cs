/*
 * Wraps an AsyncOperation so that a coroutine can yield on it and resume once it finishes or once
 * CommonTool.GetTime has advanced by timeoutMS since construction; IsTimeout then tells which of
 * the two happened.
 */
using System.Collections;
using Game;
using UnityEngine;

/// <summary>
/// AsyncOperation超时扩展
/// </summary>
public class TimeoutAsyncOperation : IEnumerator
{
    private long _BeginTime;
    private int  _TimeoutMS;

    public  bool IsTimeout { get; private set; }
    
    public AsyncOperation AsyncOperation;

    public TimeoutAsyncOperation(AsyncOperation asyncOpr, int timeoutMS)
    {
        AsyncOperation = asyncOpr;
        _TimeoutMS = timeoutMS;
        _BeginTime = CommonTool.GetTime();
    }

    public object Current { get { return null; } }

    public bool MoveNext()
    {
        return !IsDone();
    }

    public void Reset()
    {
        
    }

    public bool IsDone()
    {
        if (AsyncOperation.isDone)
        {
            IsTimeout = false;
            return true;
        }

        // Completion is checked first, so an operation that is done at the deadline counts as
        // finished, not timed out.
        if (CommonTool.GetTime() - _BeginTime >= _TimeoutMS)
        {
            IsTimeout = true;
            return true;
        }

        return false;
    }
}
