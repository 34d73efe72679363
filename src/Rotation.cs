/*
 * Spins this object about the x axis at the static curSpeed degrees per second. On Start it
 * requests a 720×1280 fullscreen resolution and 60 fps.
 */
using UnityEngine;

public class Rotation : MonoBehaviour
{
    public static float curSpeed = 140;

     void Start()
    {
        Screen.SetResolution(720, 1280, true);
        Application.targetFrameRate = 60;
    }
    // Update is called once per frame
    void Update()
    {
    
        transform.Rotate(Vector3.right * curSpeed * Time.deltaTime);

    }

    /// <summary>
    /// Adds s to the shared static speed, which changes every Rotation instance at once.
    /// </summary>
    void DoTimer(float s)
    {
        curSpeed += s;
    }
}
