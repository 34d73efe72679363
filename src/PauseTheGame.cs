/*
 * Toggles a pause menu and freezes or restores game time, keeping the state in the static
 * PauseGame flag that ButtonClick checks.
 */
using UnityEngine;

public class PauseTheGame : MonoBehaviour
{
    public GameObject PauseMenuUI;
    public GameObject PauseButton;
    public static bool PauseGame = false;
    
    public void ButtonClick()
    {
        if (PauseGame)
        {
            Resume();

        }
        else
        {
            Pause();
        }
    }

    public void Resume()
    {
        PauseMenuUI.SetActive(false);
        Time.timeScale = 1.0f;
        PauseGame = false;
    }

    /// <summary>
    /// Does the same as Resume but also hides the pause button.
    /// </summary>
    public void ResumeAndBack()
    {
        PauseMenuUI.SetActive(false);
        PauseButton.SetActive(false);
        Time.timeScale = 1.0f;
        PauseGame = false;

    }

    public void Pause()
    {
        PauseMenuUI.SetActive(true);
        // A timeScale of 0 stops deltaTime-based movement and physics while the pause menu stays
        // usable.
        Time.timeScale = 0f;
        PauseGame = true;
    }
    
}
