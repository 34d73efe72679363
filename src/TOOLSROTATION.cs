/*
 * Spins this object about the downward y axis, starting at 100 degrees per second and adding 20
 * every 60 seconds.
 */
using UnityEngine;

public class TOOLSROTATION : MonoBehaviour
{
    public float curSpeed = 100;
    public float Counter;


    void Update()
    {
        Counter += Time.deltaTime;

        if (Counter >= 60)
        {
            curSpeed += 20;
            Counter = 0;
        }
        transform.Rotate(Vector3.down * curSpeed * Time.deltaTime);

    }
}
