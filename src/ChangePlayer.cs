/*
 * Unlocks one item for 100 coins and remembers it in PlayerPrefs: Start restores which of the buy
 * text and apply button is visible, and OnClick swaps them after paying.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayer : MonoBehaviour
{
    public GameObject purplePlayersBuyText;
    public GameObject purpleApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        // Defaults 1 and 0 mean nothing is bought yet, so the buy text shows and the button stays
        // hidden.
        purplePlayersBuyText.SetActive(PlayerPrefs.GetInt("purplePlayersBuyText", 1) == 1);
        purpleApplybutton.SetActive(PlayerPrefs.GetInt("purpleApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 100)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 100);
            purplePlayersBuyText.SetActive(false);
            purpleApplybutton.SetActive(true);
            PlayerPrefs.SetInt("purplePlayersBuyText", 0);
            PlayerPrefs.SetInt("purpleApplybutton", 1);
        }
    }
}
