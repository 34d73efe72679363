/*
 * On hitting an object tagged "Finish", spawns Flash at this position and destroys both objects.
 */
using UnityEngine;

public class FlashBombs1 : MonoBehaviour
{
    public GameObject Flash;
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag.Equals("Finish"))
        {
            Instantiate(Flash, transform.position, Quaternion.identity);
            Destroy(col.gameObject);
            Destroy(gameObject);
        }

    }
}
