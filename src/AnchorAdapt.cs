/*
 * Once, at Start, passes this object's anchor and relative offset to LuaManager's
 * SetObjPositionByAnchor.
 */
using Core;
using Game;
using UnityEngine;

public class AnchorAdapt : MonoBehaviour
{
	public Anchor currentAnchor;
	public Vector3 relativePosition;
	// Use this for initialization
	private void Start()
	{
		Singleton<LuaManager>.Instance().SetObjPositionByAnchor(currentAnchor, transform, relativePosition);
	}

}
