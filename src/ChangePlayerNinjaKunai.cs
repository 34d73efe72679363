/*
 * Unlocks an item for 300 coins, holding the result in PlayerPrefs keys named after the two
 * objects so the buy text stays hidden and the apply button shown in later sessions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerNinjaKunai : MonoBehaviour
{
    public GameObject NinjaKunaiPlayersBuyText;
    public GameObject NinjaKunaiApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        NinjaKunaiPlayersBuyText.SetActive(PlayerPrefs.GetInt("NinjaKunaiPlayersBuyText", 1) == 1);
        NinjaKunaiApplybutton.SetActive(PlayerPrefs.GetInt("NinjaKunaiApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 300)
        {
            // With CollectedText at 450 this saves 150 under Collection.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 300);
            NinjaKunaiPlayersBuyText.SetActive(false);
            NinjaKunaiApplybutton.SetActive(true);
            PlayerPrefs.SetInt("NinjaKunaiPlayersBuyText", 0);
            PlayerPrefs.SetInt("NinjaKunaiApplybutton", 1);
        }
    }
}
