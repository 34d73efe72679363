/*
 * Handles a 1500-coin unlock: Start turns the buy text and apply button on or off from their saved
 * flags, and OnClick pays and reverses both once enough coins are saved.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerGreyKnife : MonoBehaviour
{
    public GameObject GreyKnifePlayersBuyText;
    public GameObject GreyKnifeApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        GreyKnifePlayersBuyText.SetActive(PlayerPrefs.GetInt("GreyKnifePlayersBuyText", 1) == 1);
        GreyKnifeApplybutton.SetActive(PlayerPrefs.GetInt("GreyKnifeApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        // An unset Collection key reads as 0, so the purchase is skipped.
        if (PlayerPrefs.GetInt("Collection") >= 1500)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 1500);
            GreyKnifePlayersBuyText.SetActive(false);
            GreyKnifeApplybutton.SetActive(true);
            PlayerPrefs.SetInt("GreyKnifePlayersBuyText", 0);
            PlayerPrefs.SetInt("GreyKnifeApplybutton", 1);
        }
    }
}
