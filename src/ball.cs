/*
 * Fires a weapon on each left click: clicks over UI or while PauseTheGame.PauseGame is set are
 * ignored, otherwise a sound plays and the prefab picked by the saved SelectPlayer index is
 * spawned and launched along the camera's up direction. The index is read from PlayerPrefs on
 * every click, so a choice saved elsewhere takes effect at once.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ball : MonoBehaviour
{
   /// <summary>
   /// Clip played once per accepted click through this object's AudioSource.
   /// </summary>
   public AudioClip DropHere;

    /// <summary>
    /// Weapon prefabs indexed by SelectPlayer; the array needs at least as many entries as the
    /// highest index used, up to 12 for index 11, and each prefab needs a Rigidbody.
    /// </summary>
    public GameObject[] prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
            // GetMouseButtonDown is true only on the frame the button goes down, so holding it
            // fires once.
            if (Input.GetMouseButtonDown(0))
            {
                // Checked before the pause flag so clicks on UI never fire or play the sound.
                if (EventSystem.current.IsPointerOverGameObject())
                {
                    return;
                }
            
            if (PauseTheGame.PauseGame)
            {
                return;
            }
                 // The sound plays before the index is checked, so an index outside 0 to 11 still
                 // plays it but spawns nothing.
                 AudioSource audio = GetComponent<AudioSource>();
             audio.PlayOneShot(DropHere);

            // Each branch reads SelectPlayer again, but the value is the same within the click, so
            // at most one branch runs; an unset key reads as 0 and uses prefab[0].
            if (PlayerPrefs.GetInt("SelectPlayer") == 0)
            {

            
                GameObject weapon = Instantiate(prefab[0], Vector2.zero, Quaternion.identity);
                // Spawned at the origin, then moved one unit along the camera's up vector from
                // this object, since transform.up is a unit vector.
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                // Speed is 200 units per second in that same direction; for a camera with no
                // rotation this is straight up the world Y axis.
                rb.velocity = Camera.main.transform.up * 200;

            }
       
   


            // Same spawn and launch as index 0, only with the matching prefab.
            if (PlayerPrefs.GetInt("SelectPlayer") == 1)
            {
                GameObject weapon = Instantiate(prefab[1], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 2)
            {
                GameObject weapon = Instantiate(prefab[2], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 3)
            {
                GameObject weapon = Instantiate(prefab[3], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 4)
            {
                GameObject weapon = Instantiate(prefab[4], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 5)
            {
                GameObject weapon = Instantiate(prefab[5], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 6)
            {
                GameObject weapon = Instantiate(prefab[6], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 7)
            {
                GameObject weapon = Instantiate(prefab[7], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 8)
            {
                GameObject weapon = Instantiate(prefab[8], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 9)
            {
                GameObject weapon = Instantiate(prefab[9], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 10)
            {
                GameObject weapon = Instantiate(prefab[10], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 11)
            {
                GameObject weapon = Instantiate(prefab[11], Vector2.zero, Quaternion.identity);
                weapon.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = weapon.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PauseTheGame.PauseGame)
            {
                return;
            }

        }


    }
}
