/*
 * Unlocks an item for 2500 coins; two PlayerPrefs flags remember whether the buy text or apply
 * button shows, read in Start and written by OnClick after payment.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class NumbersPackApply : MonoBehaviour
{
    public GameObject NumberPlayersBuyText;
    public GameObject NumberApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        NumberPlayersBuyText.SetActive(PlayerPrefs.GetInt("NumberPlayersBuyText", 1) == 1);
        NumberApplybutton.SetActive(PlayerPrefs.GetInt("NumberApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        // Missing Collection reads as 0, so a fresh save cannot buy this.
        if (PlayerPrefs.GetInt("Collection") >= 2500)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 2500);
            NumberPlayersBuyText.SetActive(false);
            NumberApplybutton.SetActive(true);
            PlayerPrefs.SetInt("NumberPlayersBuyText", 0);
            PlayerPrefs.SetInt("NumberApplybutton", 1);
        }
    }
}
