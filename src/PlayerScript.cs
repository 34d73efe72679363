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
            // The sound starts on this object's own source and the object is destroyed right
            // after, so the sound stops with it.
            bubble.Play();
            Destroy(gameObject);

        }


    }

}
