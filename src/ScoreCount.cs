/*
 * Displays the static score each frame and keeps the "CurrentScore" value in PlayerPrefs at least
 * as high as the score.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreCount : MonoBehaviour
{
    public static int scoreValue = 0;
    Text Score;

    void Awake()
    {
        // Zeroing the score in Awake makes it start at 0 each time the scene loads.
        scoreValue = 0;
    }
    void Start()
    {
        Score = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        Score.text = " " + scoreValue;
        if (PlayerPrefs.GetInt("CurrentScore") < scoreValue)
        {
            PlayerPrefs.SetInt("CurrentScore", scoreValue);
        }
    }


}
