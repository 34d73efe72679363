using UnityEngine;

public class BigWeaponRotation : MonoBehaviour
{

    public static float curSpeed = 400;
    
    // Update is called once per frame
    void Update()
    {
        // Spins at 400 degrees per second by default, and curSpeed is static, so it is shared by
        // all instances.
        transform.Rotate(Vector3.back * curSpeed * Time.deltaTime);

    }
}
