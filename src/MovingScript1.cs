using UnityEngine;

/// <summary>
/// Same as MovingScript, but x is clamped to ±31.
/// </summary>
public class MovingScript1 : MonoBehaviour
{
    private Rigidbody rb;
    private float dirX;

    public float torque;
    public float moveSpeed = 20;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        float rotation = Input.GetAxis("Horizontal");
        // The tilt on x scaled by moveSpeed becomes the horizontal speed used in FixedUpdate.
        dirX = Input.acceleration.x * moveSpeed;
        rb.AddTorque(transform.right * torque * rotation);
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -31, 31),
            transform.position.y, transform.position.z);

    }
    private void FixedUpdate()
    {
        // Vertical and depth velocity are zeroed each physics step, so movement is horizontal
        // only.
        rb.velocity = new Vector3(dirX, 0);
    }
}
