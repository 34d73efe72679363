/*
 * Adds 10 to the shared MoveItDown.speed every 30 seconds, and starting Counter at 10 brings the
 * first increase at 20 seconds.
 */
using UnityEngine;

public class IncreaseSpeedOverTime : MonoBehaviour
{
    public float curSpeed = 100;
    public float Counter = 10;
    void Update()
    {
        Counter += Time.deltaTime;

        if (Counter >= 30)
        {
            MoveItDown.speed += 10;
            Counter = 0;
        }
     }
}
