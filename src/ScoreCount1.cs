using UnityEngine;
using UnityEngine.UI;

public class ScoreCount1 : MonoBehaviour
{
    public static int ScoreValue = 0;
    
    Text score;
    // Start is called before the first frame update
    void Start()
    {
        score = GetComponent<Text>();
        // Loads from the "Value" key, which this class never writes.
        ScoreValue = PlayerPrefs.GetInt("Value");
    }

    // Update is called once per frame
    void Update()
    {
        score.text = " " + ScoreValue;
    }
}
