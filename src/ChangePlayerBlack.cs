/*
 * Buys an item for 100 coins; saved flags decide on each Start whether the buy text or the apply
 * button shows.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangePlayerBlack : MonoBehaviour
{
    public GameObject BlackPlayersBuyText;
    public GameObject BlackApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        BlackPlayersBuyText.SetActive(PlayerPrefs.GetInt("BlackPlayersBuyText", 1) == 1);
        BlackApplybutton.SetActive(PlayerPrefs.GetInt("BlackApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 100)
        {
            // The new total is showendscore1.CollectedText minus 100, so 130 is saved as 30, while
            // the check above reads Collection itself.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 100);
            BlackPlayersBuyText.SetActive(false);
            BlackApplybutton.SetActive(true);
            PlayerPrefs.SetInt("BlackPlayersBuyText", 0);
            PlayerPrefs.SetInt("BlackApplybutton", 1);
        }
    }
}
