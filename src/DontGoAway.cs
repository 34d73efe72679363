/*
 * Each frame clamps this object's x to −18.3…18.1 and y to ±96.8, leaving z unchanged.
 */
using UnityEngine;

public class DontGoAway : MonoBehaviour
{
    void Update()
    {
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -18.3f, 18.1f),
            Mathf.Clamp(transform.position.y, -96.8f, 96.8f), transform.position.z);
    }
}
