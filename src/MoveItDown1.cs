using UnityEngine;

public class MoveItDown1 : MonoBehaviour
{
    private Vector2 ScreenBounds;
   
    public float speed = 10.0f;
    public float Counter = 0;
    private Rigidbody rb;
    private bool Stop;




    // Start is called before the first frame update
    void Start()
    {
        // Stored here but never read.
        ScreenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, Camera.main.transform.position.z));
        
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up the Rigidbody every frame and forces a constant downward velocity, so
        // collisions and gravity cannot change the fall speed.
        rb = GetComponent<Rigidbody>();
        rb.velocity = new Vector2(0, -speed);
       
    }
}
