/*
 * Destroys this object on its first collision with anything at all.
 */
using UnityEngine;

public class DestroyInstance : MonoBehaviour
{

    private void OnCollisionEnter(Collision collision)
    {
        Destroy(gameObject);
    }
}
