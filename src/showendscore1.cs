using UnityEngine;
using UnityEngine.UI;

public class showendscore1 : MonoBehaviour
{

    public static int CollectedText = 0;
    public int CoinsToAdd;

    Text score;
    // Start is called before the first frame update
    void Start()
    {
        score = GetComponent<Text>();
        // Loads the persisted coin total, falling back to the in-memory value if it has never been
        // saved.
        CollectedText = PlayerPrefs.GetInt("Collection", CollectedText);
    }

    // Update is called once per frame
    void Update()
    {
       // Only the display is clamped to 0; the saved value is not corrected.
       if(CollectedText < 0)
        {
            CollectedText = 0;
        }
        score.text = " " + CollectedText;
    }

    /// <summary>
    /// Adds coins and saves the new total straight away, so coins persist even if the scene is left
    /// mid-run.
    /// </summary>
    public static void AddCoin(int CoinToAdd)
    {
        CollectedText += CoinToAdd;
        PlayerPrefs.SetInt("Collection", CollectedText);
    }
}
