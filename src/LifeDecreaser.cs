/*
 * Removes one point from HealthBar.health when a collider tagged "Increase" enters this trigger.
 */
using UnityEngine;

public class LifeDecreaser : MonoBehaviour
{
  
    void OnTriggerEnter(Collider col)
    {
        if(col.tag == "Increase")
        {
            HealthBar.health -= 1;
        }
    }
}
