/*
 * Works like HealthBar but keeps its own static health, which LifeDecreaser1 lowers, and loads
 * "MainMenu 1" once health is zero or less. Start refills health to 3 and turns all three objects
 * on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HealthBar1 : MonoBehaviour
{
    public GameObject Blue1;
    public GameObject Blue2;
    public GameObject Blue3;

    public static int health;

    // Use this for initialization
    void Start()
    {
        health = 3;
        Blue1.gameObject.SetActive(true);
        Blue2.gameObject.SetActive(true);
        Blue3.gameObject.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        // Caps health at 3 so that extra gains cannot go above the three objects the meter has.
        if (health > 3)
        {
            health = 3;
        }

        // The value sets how many objects stay on: 1 leaves only Blue1 on. Values below zero match
        // no case and leave the display unchanged.
        switch (health)
        {
            case 3:
                Blue1.gameObject.SetActive(true);
                Blue2.gameObject.SetActive(true);
                Blue3.gameObject.SetActive(true);
                break;
            case 2:
                Blue1.gameObject.SetActive(true);
                Blue2.gameObject.SetActive(true);
                Blue3.gameObject.SetActive(false);

                break;
            case 1:
                Blue1.gameObject.SetActive(true);
                Blue2.gameObject.SetActive(false);
                Blue3.gameObject.SetActive(false);


                break;
            case 0:
                Blue1.gameObject.SetActive(false);
                Blue2.gameObject.SetActive(false);
                Blue3.gameObject.SetActive(false);

                break;
        }

        // Normal time is restored along with the scene change, because a pause may have left
        // timeScale at 0.
        if (health <= 0)
        {
            SceneManager.LoadScene("MainMenu 1");
            Time.timeScale = 1;
        }
    }
}
