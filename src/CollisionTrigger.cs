/*
 * Relays Unity's 3D and 2D collision and trigger messages to Lua functions. Scripts install
 * callbacks in groups of three through the four setters. Each physics message then calls its
 * matching function with the other object's transform, the event data and this component. An event
 * whose function is null is ignored. Awake caches whichever Rigidbody or Rigidbody2D sits on the
 * same object.
 */
using UnityEngine;
using LuaInterface;

public class CollisionTrigger : MonoBehaviour {

    public LuaFunction collisionEnter;
    public LuaFunction collisionStay;
    public LuaFunction collisionExit;
    public LuaFunction triggerEnter;
    public LuaFunction triggerStay;
    public LuaFunction triggerExit;
    public LuaFunction collisionEnter2D;
    public LuaFunction collisionStay2D;
    public LuaFunction collisionExit2D;
    public LuaFunction triggerEnter2D;
    public LuaFunction triggerStay2D;
    public LuaFunction triggerExit2D;

    // 物理组件
    public Rigidbody Rigidbody;
    public Rigidbody2D Rigidbody2D;

    /// <summary>
    /// Both lookups run, so an object with only one kind of body keeps the other field null.
    /// </summary>
    private void Awake()
    {
        Rigidbody = GetComponent<Rigidbody>();
        Rigidbody2D = GetComponent<Rigidbody2D>();
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    // 2D碰撞监听
    public void SetCollisionFunc2D(LuaFunction collisionEnter2D, LuaFunction collisionStay2D, LuaFunction collisionExit2D) 
    {
        // Each setter overwrites all three slots together; passing null for one stops that event
        // being forwarded.
        this.collisionEnter2D = collisionEnter2D;
        this.collisionStay2D = collisionStay2D;
        this.collisionExit2D = collisionExit2D;
    }

    // 2D触发监听
    public void SetTriggerFunc2D(LuaFunction triggerEnter2D, LuaFunction triggerStay2D, LuaFunction triggerExit2D)
    {
        this.triggerEnter2D = triggerEnter2D;
        this.triggerStay2D = triggerStay2D;
        this.triggerExit2D = triggerExit2D;
    }

    // 3D碰撞监听
    public void SetCollisionFunc(LuaFunction collisionEnter, LuaFunction collisionStay, LuaFunction collisionExit)
    {
        this.collisionEnter = collisionEnter;
        this.collisionStay = collisionStay;
        this.collisionExit = collisionExit;
    }

    // 3D触发监听
    public void SetTriggerFunc(LuaFunction triggerEnter, LuaFunction triggerStay, LuaFunction triggerExit)
    {
        this.triggerEnter = triggerEnter;
        this.triggerStay = triggerStay;
        this.triggerExit = triggerExit;
    }

    /* //3D
     * 当两个物体碰撞接触时这个函数就会被调用，也就是只在初始接触的那一帧被调用。
    在OnCollisionEnter函数中使用 “colllision” 关键词获取碰撞点的信息对象，这个信息对象包括碰撞的碰撞额、法线、脆皮的角度、作用力等参数。
    */
    private void OnCollisionEnter(Collision collision)
    {
        // Unity only sends collision messages when at least one of the two objects has a
        // non-kinematic Rigidbody; collision.transform here is the other object's transform.
        if (collisionEnter != null)
        {
            // Lua receives the other transform, the event data and this component, in that order,
            // so Lua can reach the cached bodies or replace the callbacks.
            collisionEnter.Call(collision.transform, collision, this);
        }
    }

    // 碰撞结束
    private void OnCollisionExit(Collision collision)
    {
        if (collisionExit != null)
        {
            collisionExit.Call(collision.transform, collision, this);
        }
    }

    // 碰撞持续
    private void OnCollisionStay(Collision collision)
    {
        if (collisionStay != null)
        {
            collisionStay.Call(collision.transform, collision, this);
        }
    }

    // 触发进入
    private void OnTriggerEnter(Collider collision)
    {
        // For triggers the event data is the other Collider itself, so Lua's second argument is a
        // Collider rather than contact information.
        if (triggerEnter != null)
        {
            triggerEnter.Call(collision.transform, collision, this);
        }
    }

    // 触发结束
    private void OnTriggerExit(Collider collision)
    {
        if (triggerExit != null)
        {
            triggerExit.Call(collision.transform, collision, this);
        }
    }

    // 触发持续
    private void OnTriggerStay(Collider collision)
    {
        if (triggerStay != null)
        {
            triggerStay.Call(collision.transform, collision, this);
        }
    }

    //2D
    //当2D碰撞器(2D Collider)或者刚体进入或者离开碰撞，这个时候调用方法，进入时返热OnCollisionEnter第一个参数是碰撞的物体信息，
    //其中colllision.collider.name属性是碰撞物体的名字，colllision.contacts[i].point属性值是碰撞点的坐标。
    //离开时返回值OnCollisionExit碰撞身体的名字colllision.gameObject的属性值。

    // 碰撞开始
    void OnCollisionEnter2D(Collision2D collision)
    {
        // The 2D handlers mirror the 3D ones with Collision2D and Collider2D, and pass Lua the
        // same three arguments in the same order.
        if (collisionEnter2D != null)
        {
             collisionEnter2D.Call(collision.transform, collision,this);
        }
    }

    // 碰撞持续
    void OnCollisionStay2D(Collision2D collision)
    {
        if (collisionStay2D != null)
        {
            collisionStay2D.Call(collision.transform, collision, this);
        }
    }

    // 碰撞结束
    void OnCollisionExit2D(Collision2D collision)
    {
        if (collisionExit2D != null)
        {
            collisionExit2D.Call(collision.transform, collision, this);
        }
    }

    // 两个Collider是Trigger物体进入进行碰撞
    // 这个函数与OnCollisionEnter2D函数不使用在对象Trigger上。
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (triggerEnter2D != null)
        {
            triggerEnter2D.Call(collision.transform, collision, this);
        }
    }

    // 两个Collider是Trigger物体离开进行碰撞
    // 这个函数与OnCollisionExit2D函数不使用在对象Trigger上。
    void OnTriggerExit2D(Collider2D collision)
    {
        if (triggerExit2D != null)
        {
            triggerExit2D.Call(collision.transform, collision, this);
        }
    }

    // 两个Collider是Trigger物体持续碰撞
    void OnTriggerStay2D(Collider2D collision)
    {
        if (triggerStay2D != null)
        {
            triggerStay2D.Call(collision.transform, collision, this);
        }
    }

}
