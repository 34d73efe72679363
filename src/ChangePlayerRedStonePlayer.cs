/*
 * Sells an item for 200 coins and persists the result in PlayerPrefs, so the buy text or apply
 * button shown by Start matches what OnClick last recorded.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ChangePlayerRedStonePlayer : MonoBehaviour
{
    public GameObject RedStonePlayersBuyText;
    public GameObject RedStoneApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        RedStonePlayersBuyText.SetActive(PlayerPrefs.GetInt("RedStonePlayersBuyText", 1) == 1);
        RedStoneApplybutton.SetActive(PlayerPrefs.GetInt("RedStoneApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        // Clicks below 200 coins, including an unset key read as 0, change nothing.
        if (PlayerPrefs.GetInt("Collection") >= 200)
        {
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 200);
            RedStonePlayersBuyText.SetActive(false);
            RedStoneApplybutton.SetActive(true);
            PlayerPrefs.SetInt("RedStonePlayersBuyText", 0);
            PlayerPrefs.SetInt("RedStoneApplybutton", 1);
        }
    }
}
