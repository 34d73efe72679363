/*
 * Gives this object's Rigidbody a single downward velocity from the shared static speed, which
 * IncreaseSpeedOverTime and PlayButton change. Objects spawned after a change use the new value,
 * while existing ones keep theirs.
 */
using UnityEngine;

public class MoveItDown : MonoBehaviour
{

    private Vector2 ScreenBounds;
    public static float speed = 5.0f;
    public float Counter = 0;
    private Rigidbody rb;





    private void Awake()
    {
        ScreenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, Camera.main.transform.position.z));

    }

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.velocity = new Vector2(0, -speed);
       
    }
}
