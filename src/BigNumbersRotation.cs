using UnityEngine;

public class BigNumbersRotation : MonoBehaviour
{
    public static float curSpeed = 140;
	// Update is called once per frame
	void Update () 
	{
        // Spins at curSpeed degrees per second around the back axis; the value is static, so it is
        // shared by every instance.
        transform.Rotate(Vector3.back * curSpeed * Time.deltaTime);
    }

}
