using UnityEngine;
using UnityEngine.UI;

public class showendscore : MonoBehaviour
{
    public static Text scoreText;
    Text HighScore;
    // Start is called before the first frame update
    void Start()
    {
       
            scoreText = GetComponent<Text>();

        
    }

    // Update is called once per frame
    void Update()
    {
     
        // Shows the stored "CurrentScore" and falls back to this run's score only if the key does
        // not exist yet.
        scoreText.text =  " " + PlayerPrefs.GetInt("CurrentScore", ScoreCount.scoreValue);

    }
}
