/*
 * Unlocks an item for 150 coins; Start reads two saved flags to show either the buy text or the
 * apply button, and a successful OnClick inverts both for good.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerRainbow : MonoBehaviour
{
    public GameObject rainbowPlayersBuyText;
    public GameObject rainbowApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        rainbowPlayersBuyText.SetActive(PlayerPrefs.GetInt("rainbowPlayersBuyText", 1) == 1);
        rainbowApplybutton.SetActive(PlayerPrefs.GetInt("rainbowApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 150)
        {
            // Exactly 150 is enough; with CollectedText 200 the saved total becomes 50.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 150);
            rainbowPlayersBuyText.SetActive(false);
            rainbowApplybutton.SetActive(true);
            PlayerPrefs.SetInt("rainbowPlayersBuyText", 0);
            PlayerPrefs.SetInt("rainbowApplybutton", 1);
        }
    }
}
