/*
 * Handles menu buttons: it starts a fade-out animation, loads scenes by build index or by name,
 * resets Time.timeScale or MoveItDown.speed, and stores a "lastLevel" value in PlayerPrefs.
 * levelToLoad is static, so the index that FadeToLevel stores is the one the loading methods use
 * later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayButton : MonoBehaviour
{
    public Animator animator;
    public static int levelToLoad;
    public GameObject Buttons;


    /// <summary>
    /// Each call overwrites levelToLoad and sets the trigger again, so after these calls
    /// levelToLoad holds 6.
    /// </summary>
    public void ButtonClick()
    {
        FadeToLevel(0);
        FadeToLevel(1);
        FadeToLevel(2);
        FadeToLevel(3);
        FadeToLevel(4);
        FadeToLevel(5);
        FadeToLevel(6);

    }

    /// <summary>
    /// This only records the target index and starts the fade; no scene is loaded here.
    /// </summary>
    public void FadeToLevel(int levelIndex)
    {
        levelToLoad = levelIndex;
        animator.SetTrigger("FadeOut");

    }

    public void MainMenu()
    {
       
        Time.timeScale = 1.0f;
        SceneManager.LoadScene(levelToLoad);
    }

    public void MainMenuAPPLY()
    {
       
        // Each APPLY method pairs a "lastLevel" value with a menu scene: 1 with "MainMenu", 2 with
        // "MainMenu 1", and 3 with "MainMenu 2".
        PlayerPrefs.SetInt("lastLevel", 1);
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("MainMenu");
    }

    public void StartGame()
    {
      
        // Sets the shared fall speed back to 10 before loading, which undoes increases made during
        // earlier play; timeScale is left as it is.
        MoveItDown.speed = 10;
        SceneManager.LoadScene(levelToLoad);
    }

    
    public void NUMBERSPACK()
    {
      
        MoveItDown.speed = 10;
        SceneManager.LoadScene(levelToLoad);
    }

    public void NUMBERSPACKMENU()
    {
       
        Time.timeScale = 1.0f;
        SceneManager.LoadScene(levelToLoad);
    }

    public void NUMBERSPACKMENUAPPLY()
    {
      
        PlayerPrefs.SetInt("lastLevel", 2);
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("MainMenu 1");
    }

    public void TOOLSPACK()
    {
        MoveItDown.speed = 10;
        SceneManager.LoadScene(levelToLoad);
    }

    public void TOOLSPACKMENU()
    {
       
        Time.timeScale = 1.0f;
        SceneManager.LoadScene(levelToLoad);
    }

    public void TOOLSPACKMENUAPPLY()
    {
       
        PlayerPrefs.SetInt("lastLevel", 3);
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("MainMenu 2");
    }

    public void GameExit()
    {
        Application.Quit();
    }
}
