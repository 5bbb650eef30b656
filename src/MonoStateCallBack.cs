/*
 * Forwards Unity lifecycle messages to Lua. Each message method calls its stored Lua function,
 * passing this component, but only when a function has been set. The setters just store the
 * function, so nothing runs at set time. Unity runs Awake, and OnEnable on an active object, as
 * soon as the component is added. Functions set afterward miss those calls unless the object
 * starts inactive, while Start runs later and can still be caught.
 */
using LuaInterface;
using UnityEngine;

public class MonoStateCallBack : MonoBehaviour
{
    private LuaFunction AwakeFunction;
    private LuaFunction StartFunction;
    private LuaFunction OnEnableFunction;
    private LuaFunction FixedUpdateFunction;
    private LuaFunction UpdateFunction;
    private LuaFunction LateUpdateFunction;
    private LuaFunction OnDisableFunction;
    private LuaFunction OnDestroyFunction;

    /// <summary>
    /// Setting a new function replaces the stored one without disposing it.
    /// </summary>
    public void SetAwakeFunction(LuaFunction AwakeFunction)
    {
        this.AwakeFunction = AwakeFunction;
    }

    /// <summary>
    /// Any hook without a function is skipped, so it costs only a null check.
    /// </summary>
    public void SeOnEnableFunction(LuaFunction OnEnableFunction)
    {
        this.OnEnableFunction = OnEnableFunction;
    }
    public void SetStartFunction(LuaFunction StartFunction)
    {
        this.StartFunction = StartFunction;
    }

    public void SetFixedUpdateFunction(LuaFunction FixedUpdateFunction)
    {
        this.FixedUpdateFunction = FixedUpdateFunction;
    }

    public void SetUpdateFunction(LuaFunction UpdateFunction)
    {
        this.UpdateFunction = UpdateFunction;
    }


    public void SetLateUpdateFunction(LuaFunction LateUpdateFunction)
    {
        this.LateUpdateFunction = LateUpdateFunction;
    }
    public void SetOnDisableFunction(LuaFunction OnDisableFunction)
    {
        this.OnDisableFunction = OnDisableFunction;
    }

    public void SetOnDestroyFunction(LuaFunction OnDestroyFunction)
    {
        this.OnDestroyFunction = OnDestroyFunction;
    }

    void Awake()
    {
        if (AwakeFunction != null)
        {
            AwakeFunction.Call(this);
        }
    }

    void Start()
    {
        if (StartFunction != null)
        {
            StartFunction.Call(this);
        }
    }

    void OnEnable()
    {
        if (OnEnableFunction != null)
        {
            OnEnableFunction.Call(this);
        }
    }

    /// <summary>
    /// FixedUpdate, Update and LateUpdate call into Lua on every physics step or frame while a
    /// function is set and the component is enabled.
    /// </summary>
    void FixedUpdate()
    {
        if (FixedUpdateFunction != null)
        {
            FixedUpdateFunction.Call(this);
        }
    }

    void Update()
    {
        if (UpdateFunction != null)
        {
            UpdateFunction.Call(this);
        }
    }

    void LateUpdate()
    {
        if (LateUpdateFunction != null)
        {
            LateUpdateFunction.Call(this);
        }
    }

    void OnDisable()
    {
        if (OnDisableFunction != null)
        {
            OnDisableFunction.Call(this);
        }
    }

    /// <summary>
    /// Last hook to reach Lua; the component it passes is being destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (OnDestroyFunction != null)
        {
            OnDestroyFunction.Call(this);
        }
    }
}
