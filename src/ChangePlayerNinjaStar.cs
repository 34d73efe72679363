/*
 * Charges 300 coins to unlock an item; Start reads two saved flags to show the buy text or the
 * apply button, and OnClick updates the objects and flags together.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerNinjaStar : MonoBehaviour
{
    public GameObject NinjaStarPlayersBuyText;
    public GameObject NinjaStarApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        NinjaStarPlayersBuyText.SetActive(PlayerPrefs.GetInt("NinjaStarPlayersBuyText", 1) == 1);
        NinjaStarApplybutton.SetActive(PlayerPrefs.GetInt("NinjaStarApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        // Below 300 the click does nothing, leaving coins, objects and flags unchanged.
        if (PlayerPrefs.GetInt("Collection") >= 300)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 300);
            NinjaStarPlayersBuyText.SetActive(false);
            NinjaStarApplybutton.SetActive(true);
            PlayerPrefs.SetInt("NinjaStarPlayersBuyText", 0);
            PlayerPrefs.SetInt("NinjaStarApplybutton", 1);
        }
    }
}
