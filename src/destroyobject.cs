/*
 * Each frame asks Unity to destroy this object after a 10-second delay.
 */
using UnityEngine;

public class destroyobject : MonoBehaviour
{
   
    void Update()
    {
        Destroy(gameObject, 10.0f);
    }
}
