/*
 * Runs a timed splash: the image starts transparent, fades in over 1.5 seconds, fades out over 2.5
 * seconds, then the scene named loadLevel loads, about 5 seconds after Start.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeInAndOut : MonoBehaviour
{
    public Image splashImage;
    public string loadLevel;

    IEnumerator Start()
    {
        splashImage.canvasRenderer.SetAlpha(0.0f);
        splashImage.canvasRenderer.SetAlpha(0.0f);

        FadeIn();

        yield return new WaitForSeconds(2.5f);

        FadeOut();

        yield return new WaitForSeconds(2.5f);

        SceneManager.LoadScene(loadLevel);

    }

    void FadeIn()
    {
        splashImage.CrossFadeAlpha(2.0f, 1.5f, false);
        
    }

    void FadeOut()
    {

        splashImage.CrossFadeAlpha(0.0f, 2.5f, false);
        
    }
}
