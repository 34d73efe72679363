using UnityEngine;

public class RandomColor : MonoBehaviour
{
    public float timer;
    // Start is called before the first frame update
    void Start()
    {
        // Caps the game at 60 frames per second for as long as it runs.
        Application.targetFrameRate = 60;
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;

        // Every 3 seconds this picks a fully random opaque colour, which can be dark as well.
        if(timer >= 3)
        {
            Color NewColor = new Color(Random.value, Random.value, Random.value, 1.0f);
            GetComponent<Renderer>().material.color = NewColor;
            timer = 0;
        }
    }
}
