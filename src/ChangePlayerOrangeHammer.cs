/*
 * Sells an item for 2000 coins; Start restores the buy text and apply button from saved flags and
 * OnClick, if Collection is at least 2000, pays and swaps them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerOrangeHammer : MonoBehaviour
{
    public GameObject OrangePlayersBuyText;
    public GameObject OrangeApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        OrangePlayersBuyText.SetActive(PlayerPrefs.GetInt("OrangePlayersBuyText", 1) == 1);
        OrangeApplybutton.SetActive(PlayerPrefs.GetInt("OrangeApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 2000)
        {
            // For example, CollectedText 2600 leaves 600 saved as Collection.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 2000);
            OrangePlayersBuyText.SetActive(false);
            OrangeApplybutton.SetActive(true);
            PlayerPrefs.SetInt("OrangePlayersBuyText", 0);
            PlayerPrefs.SetInt("OrangeApplybutton", 1);
        }
    }
}
