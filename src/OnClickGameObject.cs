/*
 * Passes a completed click on this object's collider to the Lua manager, with its transform.
 */
using UnityEngine;

using Core;
using Game;
public class OnClickGameObject : MonoBehaviour
{
    void OnMouseUpAsButton()
    {
        Singleton<LuaManager>.Instance().OnClickGameObject(transform);
    }
}
