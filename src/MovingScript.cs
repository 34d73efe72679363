using UnityEngine;

/// <summary>
/// Tilt steering: device acceleration on x sets the horizontal velocity, the Horizontal axis adds
/// torque, and x is clamped to ±30.2.
/// </summary>
public class MovingScript : MonoBehaviour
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
        // With moveSpeed at 20, a full tilt of 1 gives 20 units per second.
        dirX = Input.acceleration.x * moveSpeed;
        rb.AddTorque(transform.right * torque * rotation);
        // The clamp sits in Update while velocity is set in FixedUpdate, so the body can briefly
        // go past ±30.2 before being pulled back.
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -30.2f, 30.2f),
            transform.position.y, transform.position.z);

    }
    private void FixedUpdate()
    {
        // Vertical and depth velocity are zeroed every physics step, so the player only moves
        // sideways.
        rb.velocity = new Vector3(dirX, 0);
    }
}
