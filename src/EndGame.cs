/*
 * Loads the "GameOver" scene as soon as a collider tagged "Finish" enters this object's trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndGame : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if(other.transform.tag == "Finish")
        {
            SceneManager.LoadScene("GameOver");
        }
    }
}
