/*
 * Removes one point from HealthBar1.health whenever a collider tagged "Increase" enters this
 * trigger.
 */
using UnityEngine;

public class LifeDecreaser1 : MonoBehaviour
{

    void OnTriggerEnter(Collider col)
    {
        if (col.tag == "Increase")
        {
            HealthBar1.health -= 1;
        }
    }
}
