using UnityEngine;

public class Rotation1stScene : MonoBehaviour
{
    public static float curSpeed = 140;

    // Update is called once per frame
    void Update()
    {

        // Spins about the down axis at curSpeed degrees per second.
        transform.Rotate(Vector3.down * curSpeed * Time.deltaTime);
    }

   
}
