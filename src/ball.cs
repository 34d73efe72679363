using UnityEngine;
using UnityEngine.EventSystems;

public class ball : MonoBehaviour
{
   public AudioClip DropHere;

    public GameObject[] prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
            if (Input.GetMouseButtonDown(0))
            {
                if (EventSystem.current.IsPointerOverGameObject())
                {
                    return;
                }
            
            if (PauseTheGame.PauseGame)
            {
                return;
            }
                 AudioSource audio = GetComponent<AudioSource>();
             audio.PlayOneShot(DropHere);

            if (PlayerPrefs.GetInt("SelectPlayer") == 0)
            {

            
                GameObject puppy = Instantiate(prefab[0], Vector2.zero, Quaternion.identity);
                puppy.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;

            }
       
   


            if (PlayerPrefs.GetInt("SelectPlayer") == 1)
            {
                GameObject puppy1 = Instantiate(prefab[1], Vector2.zero, Quaternion.identity);
                puppy1.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy1.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 2)
            {
                GameObject puppy2 = Instantiate(prefab[2], Vector2.zero, Quaternion.identity);
                puppy2.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy2.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 3)
            {
                GameObject puppy3 = Instantiate(prefab[3], Vector2.zero, Quaternion.identity);
                puppy3.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy3.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 4)
            {
                GameObject puppy4 = Instantiate(prefab[4], Vector2.zero, Quaternion.identity);
                puppy4.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy4.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 5)
            {
                GameObject puppy5 = Instantiate(prefab[5], Vector2.zero, Quaternion.identity);
                puppy5.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy5.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 6)
            {
                GameObject puppy6 = Instantiate(prefab[6], Vector2.zero, Quaternion.identity);
                puppy6.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy6.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 7)
            {
                GameObject puppy7 = Instantiate(prefab[7], Vector2.zero, Quaternion.identity);
                puppy7.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy7.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 8)
            {
                GameObject puppy8 = Instantiate(prefab[8], Vector2.zero, Quaternion.identity);
                puppy8.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy8.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PlayerPrefs.GetInt("SelectPlayer") == 9)
            {
                GameObject puppy9 = Instantiate(prefab[9], Vector2.zero, Quaternion.identity);
                puppy9.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy9.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 10)
            {
                GameObject puppy10 = Instantiate(prefab[10], Vector2.zero, Quaternion.identity);
                puppy10.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy10.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }

            if (PlayerPrefs.GetInt("SelectPlayer") == 11)
            {
                GameObject puppy11 = Instantiate(prefab[11], Vector2.zero, Quaternion.identity);
                puppy11.transform.position = transform.position + Camera.main.transform.up;
                Rigidbody rb = puppy11.GetComponent<Rigidbody>();
                rb.velocity = Camera.main.transform.up * 200;
            }
            if (PauseTheGame.PauseGame)
            {
                return;
            }

        }


    }
}
