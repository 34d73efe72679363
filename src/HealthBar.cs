/*
 * Shows a three-point health meter by switching three objects on or off each frame from the static
 * health value, which LifeDecreaser lowers. It loads the "MainMenu" scene once health is zero or
 * less. Start resets health to 3, so each load of the scene begins full.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HealthBar : MonoBehaviour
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
        // Values above 3 are capped here, so the switch below only sees 3 or less.
        if (health > 3)
        {
            health = 3;
        }

        // Each value shows that many objects: 2 keeps Blue1 and Blue2 and hides Blue3. Negative
        // values match no case and leave the objects as they were, but the check below still loads
        // the menu.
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

        // Time.timeScale is set back to 1 here, so leaving the scene while it is paused does not
        // carry a frozen clock into the menu.
        if(health <= 0)
        {
            SceneManager.LoadScene("MainMenu");
            Time.timeScale = 1;
        }
    }
}
