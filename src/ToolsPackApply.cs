/*
 * Charges 5000 coins to unlock an item, storing the outcome in PlayerPrefs so Start can restore
 * whether the buy text or the apply button is visible.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ToolsPackApply : MonoBehaviour
{
    public GameObject ToolsPlayersBuyText;
    public GameObject ToolsApplybutton;

    // Start is called before the first frame update
    void Start()
    {
        ToolsPlayersBuyText.SetActive(PlayerPrefs.GetInt("ToolsPlayersBuyText", 1) == 1);
        ToolsApplybutton.SetActive(PlayerPrefs.GetInt("ToolsApplybutton", 0) == 1);
    }
    public void OnClick()
    {
        if (PlayerPrefs.GetInt("Collection") >= 5000)
        {
            // With CollectedText 5200 the saved Collection becomes 200, then both objects and both
            // flags flip.
            PlayerPrefs.SetInt("Collection", showendscore1.CollectedText -= 5000);
            ToolsPlayersBuyText.SetActive(false);
            ToolsApplybutton.SetActive(true);
            PlayerPrefs.SetInt("ToolsPlayersBuyText", 0);
            PlayerPrefs.SetInt("ToolsApplybutton", 1);
        }
    }
}
