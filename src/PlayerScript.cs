using UnityEngine;


public class PlayerScript : MonoBehaviour
{
    public AudioSource bubble;
    void Start()
    {

        // Replaces whatever was assigned in the Inspector with this object's own AudioSource.
        bubble = GetComponent<AudioSource>();
    }
    void OnCollisionEnter(Collision other)
    {
        // Matches by object name "child", not by tag.
        if (other.gameObject.name == "child")
        {
            // The source's clip plays at this spot on its own, so it outlives the object destroyed
            // right after.
            AudioSource.PlayClipAtPoint(bubble.clip, transform.position);
            Destroy(gameObject);

        }


    }

}
