/*
 * Buys an item for 200 coins; Start shows the buy text or apply button from saved flags and
 * OnClick pays, then swaps both objects and flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerStar : MonoBehaviour
{
    public GameObject StarPlayersBuyText;
    public GameObject StarApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        StarPlayersBuyText.SetActive(PlayerPrefs.GetInt("StarPlayersBuyText", 1) == 1);
        StarApplybutton.SetActive(PlayerPrefs.GetInt("StarApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 200)
        {
            // CollectedText 500 becomes 300 here, saved as the new Collection.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 200);
            StarPlayersBuyText.SetActive(false);
            StarApplybutton.SetActive(true);
            PlayerPrefs.SetInt("StarPlayersBuyText", 0);
            PlayerPrefs.SetInt("StarApplybutton", 1);
        }
    }
}
