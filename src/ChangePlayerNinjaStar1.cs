/*
 * Unlocks an item for 500 coins; the visibility of the buy text and apply button is read from
 * PlayerPrefs in Start and rewritten by OnClick after payment.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerNinjaStar1 : MonoBehaviour
{
    public GameObject NinjaStar1PlayersBuyText;
    public GameObject NinjaStar1Applybutton;

    // Start is called before the first frame update
    void Start()
    {
        NinjaStar1PlayersBuyText.SetActive(PlayerPrefs.GetInt("NinjaStar1PlayersBuyText", 1) == 1);
        NinjaStar1Applybutton.SetActive(PlayerPrefs.GetInt("NinjaStar1Applybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 500)
        {
            // The flags saved below make the next Start show the apply button instead of the buy
            // text.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 500);
            NinjaStar1PlayersBuyText.SetActive(false);
            NinjaStar1Applybutton.SetActive(true);
            PlayerPrefs.SetInt("NinjaStar1PlayersBuyText", 0);
            PlayerPrefs.SetInt("NinjaStar1Applybutton", 1);
        }
    }
}
