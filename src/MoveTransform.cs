/*
 * Moves its object along its own up axis at Speed units per second and halts it on entering a
 * trigger tagged TurnRotate.
 */
using UnityEngine;

public class MoveTransform : MonoBehaviour
{
    public float Speed = 1.0f;
    public bool isTranslateMove = false;
    public bool isPositionMove = false;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * Speed);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.transform.tag == "TurnRotate")
        {
            // Zero speed stops Update's movement until something sets Speed again.
            Speed = 0;
            Debug.LogError("Enter OnTriggerEnter2D==== :" + collision.transform);
        }
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        Debug.LogError("Enter OnTriggerStay2D==== :" + collision.transform);
    }
}
