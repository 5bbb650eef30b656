using UnityEngine;

public class Path3D : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	/// <summary>
	/// Draws a yellow sphere of radius 0.2 here in the Scene view, marking the path point.
	/// </summary>
	void OnDrawGizmos()
	{  
		Gizmos.color = Color.yellow;
		Gizmos.DrawSphere(transform.position,0.2f);
	}
}
