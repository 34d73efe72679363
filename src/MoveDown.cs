/*
 * Moves this object down in its local space at Speed units per second.
 */
using UnityEngine;

public class MoveDown : MonoBehaviour
{
    public float Speed = 3.0f;

    void Update()
    {

        transform.Translate(Vector3.down * Speed * Time.deltaTime);
    }

}
