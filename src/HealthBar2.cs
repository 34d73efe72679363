/*
 * Works like HealthBar, with a separate static health that LifeDecreaser2 lowers, and returns to
 * "MainMenu 2" when health is zero or less. Start resets it to 3 with all three objects on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HealthBar2 : MonoBehaviour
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
        // Health above 3 is pulled back to 3 so it stays inside the range the switch handles.
        if (health > 3)
        {
            health = 3;
        }

        // Shows as many objects as health points remain: 3 shows all of them and 0 hides all. A
        // negative value matches no case.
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

        // Also resets timeScale to 1, in case the game was paused when health ran out.
        if (health <= 0)
        {
            SceneManager.LoadScene("MainMenu 2");
            Time.timeScale = 1;
        }
    }
}
