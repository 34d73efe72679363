using UnityEngine;

public class MainMenuRotation : MonoBehaviour
{
    public float speed = 10f;
    // Update is called once per frame
    void Update()
    {
        // Spins about the local right axis at speed degrees per second.
        transform.Rotate(Vector3.right, speed * Time.deltaTime);
    }
}
