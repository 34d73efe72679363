/*
 * Handles buying an item at 1000 coins, with its unlocked state kept in two PlayerPrefs flags that
 * Start applies to the buy text and apply button and OnClick sets after paying.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerPurpleSword : MonoBehaviour
{
    public GameObject PurpleSwordPlayersBuyText;
    public GameObject PurpleSwordApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        // A fresh install, with neither key saved, shows the buy text and hides the button.
        PurpleSwordPlayersBuyText.SetActive(PlayerPrefs.GetInt("PurpleSwordPlayersBuyText", 1) == 1);
        PurpleSwordApplybutton.SetActive(PlayerPrefs.GetInt("PurpleSwordApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 1000)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 1000);
            PurpleSwordPlayersBuyText.SetActive(false);
            PurpleSwordApplybutton.SetActive(true);
            PlayerPrefs.SetInt("PurpleSwordPlayersBuyText", 0);
            PlayerPrefs.SetInt("PurpleSwordApplybutton", 1);
        }
    }
}
