/*
 * Removes one point from HealthBar2.health whenever a collider tagged "Increase" enters this
 * trigger.
 */
using UnityEngine;

public class LifeDecreaser2 : MonoBehaviour
{
    
    void OnTriggerEnter(Collider col)
    {
        if (col.tag== "Increase")
        {
            HealthBar2.health -= 1;
        }
    }
}
