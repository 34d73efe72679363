/*
 * On hitting an object tagged "Increase", this spawns the Flash effect here, destroys both
 * objects, adds 1 to ScoreCount.scoreValue, shakes the camera and plays GAmeSounds.
 */
using UnityEngine;
using EZCameraShake;

public class FlashBombs : MonoBehaviour
{
    public GameObject Flash;
    public AudioClip GAmeSounds;

    void Start()
    {
        
    }
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Increase")
        {
            Instantiate(Flash, transform.position, Quaternion.identity);
            Destroy(col.gameObject);
            Destroy(gameObject);
            ScoreCount.scoreValue += 1;
            CameraShaker.Instance.ShakeOnce(4f, 4f, .1f, 1f);
            // PlayClipAtPoint plays through its own temporary source, so the sound is not cut off
            // by this object's destruction.
            AudioSource.PlayClipAtPoint(GAmeSounds, new Vector3(0, 0, 10));

        }
    }
}
