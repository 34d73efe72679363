using EZCameraShake;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts and the stand-in keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene with the saved settings and the scripts' shared state reset, as
/// a fresh start of the game would have them.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        SceneManager.LoadScene("Test");
        Time.timeScale = 1;
        PlayerPrefs.DeleteAll();
        Screen.SetResolution(1080, 1920, true);
        Input.acceleration = new Vector3(0, 0, 0);
        UnityPurchasing.approvePurchases = false;
        ScoreCount.scoreValue = 0;
        showendscore1.CollectedText = 0;
        MoveItDown.speed = 5;
        PauseTheGame.PauseGame = false;
        PlayButton.levelToLoad = 0;
    }

    /// <summary>The main camera, as the game's scenes have it.</summary>
    protected static GameObject MainCamera()
    {
        GameObject camera = new GameObject("Main Camera", typeof(Camera), typeof(CameraShaker)) { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        return camera;
    }

    /// <summary>An object of the scene: a new object's component, or one added to an object.</summary>
    protected static T Add<T>(GameObject gameObject = null) where T : Component
    {
        return (gameObject ?? new GameObject(typeof(T).Name)).AddComponent<T>();
    }

    protected static bool InScene(GameObject gameObject) => Engine.Objects.Contains(gameObject);

    protected static string Scene => SceneManager.GetActiveScene().name;
}
