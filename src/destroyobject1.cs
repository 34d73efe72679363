/*
 * Calls Destroy on this object with a 10-second delay from every Update.
 */
using UnityEngine;

public class destroyobject1 : MonoBehaviour
{
  
    void Update()
    {
        Destroy(gameObject, 10.0f);
    }
}
