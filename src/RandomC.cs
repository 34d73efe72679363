/*
 * Every 5 seconds gives this object's material a random hue at full saturation, with brightness
 * between 0.5 and 1.
 */
using UnityEngine;

public class RandomC : MonoBehaviour
{
    public float timer;

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;

        if(timer >= 5)
        {
            GetComponent<Renderer>().material.color = Random.ColorHSV(0f, 1f, 1f, 1f, 0.5f, 1f);
            timer = 0;
        }
    }
}
