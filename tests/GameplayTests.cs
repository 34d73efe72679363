using System;
using System.Linq;
using EZCameraShake;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameplayTests : SceneTest
{
    /// <summary>
    /// A falling item template tagged "Increase", so tests can tell spawned copies from the rest of
    /// the scene. The templates themselves are not scene objects, or the first DoesNotContain below
    /// would fail.
    /// </summary>
    static GameObject Item(string name)
    {
        GameObject item = Engine.Prefab(name, typeof(Rigidbody), typeof(Collider), typeof(MoveItDown), typeof(destroyobject));
        item.tag = "Increase";
        return item;
    }

    [Fact]
    public void ItemsSpawnAboveOrInsideTheViewFallAndExpire()
    {
        // A camera centred at x 0 with half height 30 sets the view: 30 × 1080 / 1920 gives the
        // ±16.875 half width checked below, and y 30 is its top edge.
        MainCamera();
        GameObject[] pack = { Item("A"), Item("B"), Item("C") };
        InstantiateAndMove above = Add<InstantiateAndMove>();
        above.NormalPack = pack;
        InstantiateAndMove1 inside = Add<InstantiateAndMove1>();
        inside.NormalPack = pack;
        MoveItDown.speed = 10;
        // No item spawns within the first second (50 steps); one more step brings one from each
        // spawner.
        Engine.Step(50);
        Assert.DoesNotContain(Engine.Objects, o => o.tag == "Increase");

        Engine.Step();
        // The spawner above the view leaves its item unparented, and the other parents its item to
        // itself, so the two are told apart by parent. y 54 lies above the view's top at 30, and
        // 24 lies inside it.
        GameObject high = Engine.Objects.Single(o => o.tag == "Increase" && o.transform.parent == null);
        GameObject low = Engine.Objects.Single(o => o.transform.parent == inside.transform);
        Assert.Equal(54f, high.transform.position.y, 3);
        Assert.Equal(24f, low.transform.position.y, 3);
        Assert.InRange(high.transform.position.x, -16.875f, 16.875f);

        // Fifty more steps at speed 10 lower the item by 10: from 54 to 44.
        Engine.Step(50);
        Assert.Equal(44f, high.transform.position.y, 3);
        // An item expires about ten seconds after it spawned. It is still there 495 steps (9.9 s)
        // after its spawning step and gone 505 steps (10.1 s) after it.
        Engine.Step(445);
        Assert.True(InScene(high));
        Engine.Step(10);
        Assert.False(InScene(high));
        (string, string)[] order = Enumerable.Range(0, 12).Select(_ =>
        {
            // Each second must bring a new item from both spawners; a second without one would
            // repeat the last name and fail the check below.
            Engine.Step(50);
            return (Engine.Objects.Last(o => o.tag == "Increase" && o.transform.parent == null).name,
                Engine.Objects.Last(o => o.transform.parent == inside.transform).name);
        }).ToArray();
        // Over twelve spawns, neither spawner picks the same pack entry twice in a row.
        Assert.All(order.Zip(order.Skip(1)), pair => Assert.True(pair.First.Item1 != pair.Second.Item1 && pair.First.Item2 != pair.Second.Item2));

        // The other fallers, and the shared speed: up by 10 after 20 s, then every 30 s.
        GameObject forced = new GameObject("Forced", typeof(Rigidbody), typeof(MoveItDown1));
        GameObject sliding = new GameObject("Sliding", typeof(MoveDown));
        Add<IncreaseSpeedOverTime>();
        MoveItDown.speed = 10;
        // After one second, MoveItDown1 has carried its body 9.8 units down and MoveDown its
        // object 3 units.
        Engine.Step(50);
        Assert.Equal(-9.8f, forced.transform.position.y, 3);
        Assert.Equal(-3f, sliding.transform.position.y, 3);
        // 990 steps in (19.8 s), the speed is still 10; at 1010 (20.2 s) it is 20.
        Engine.Step(940);
        Assert.Equal(10, MoveItDown.speed);
        Engine.Step(20);
        Assert.Equal(20, MoveItDown.speed);
        // The next rise comes 30 s later: still 20 at 2490 steps (49.8 s), and 30 at 2510 (50.2
        // s).
        Engine.Step(1480);
        Assert.Equal(20, MoveItDown.speed);
        Engine.Step(20);
        Assert.Equal(30, MoveItDown.speed);
    }

    [Fact]
    public void ATapThrowsTheChosenWeaponUnlessOverTheUiOrPaused()
    {
        MainCamera();
        // Its pointerOverGameObject flag is set below to make a tap land on the UI.
        EventSystem events = Add<EventSystem>();
        ball player = Add<ball>();
        Add<AudioSource>(player.gameObject);
        player.DropHere = new AudioClip();
        // Twelve weapon templates; the selector's choice, 4 here, picks which one a tap clones.
        player.prefab = Enumerable.Range(0, 12).Select(i => Engine.Prefab("Weapon " + i, typeof(Rigidbody))).ToArray();
        player.transform.position = new Vector3(3, -20, 0);
        Add<CharacterSelecter>().ChoosePlayer(4);
        // Tap marks the left button as down in the next frame, so the Step that follows sees it.
        Input.Tap();
        Engine.Step();
        // The weapon starts one unit above the player at (3, -19) and flies straight up at 200
        // units a second, and the drop sound plays once.
        GameObject thrown = Engine.Objects.Single(o => o.name.EndsWith("(Clone)"));
        Assert.Equal("Weapon 4(Clone)", thrown.name);
        Assert.Equal(-19f, thrown.transform.position.y);
        Assert.Equal(3f, thrown.transform.position.x);
        Assert.Equal(200f, thrown.GetComponent<Rigidbody>().velocity.y);
        Assert.Equal(0f, thrown.GetComponent<Rigidbody>().velocity.x);
        Assert.Equal(1, player.DropHere.plays);

        // Two taps that must throw nothing: one over the UI, one while paused. The single clone
        // and single play checked after show that neither got through.
        events.pointerOverGameObject = true;
        Input.Tap();
        Engine.Step();
        events.pointerOverGameObject = false;
        PauseTheGame.PauseGame = true;
        Input.Tap();
        Engine.Step();
        Assert.Single(Engine.Objects, o => o.name.EndsWith("(Clone)"));
        Assert.Equal(1, player.DropHere.plays);
    }

    [Fact]
    public void TheTiltSteersWithinEachScriptsBounds()
    {
        GameObject player = new GameObject("Player", typeof(Rigidbody), typeof(MovingScript));
        GameObject player1 = new GameObject("Player 1", typeof(Rigidbody), typeof(MovingScript1));
        // A tilt of 0.5 gives both scripts a velocity of 10, which is 20 per unit of tilt. The 0.2
        // moved in two steps is one step's worth: 10 × 0.02.
        Input.acceleration = new Vector3(0.5f, 0, 0);
        Engine.Step(2);
        Assert.Equal(10f, player.GetComponent<Rigidbody>().velocity.x);
        Assert.Equal(10f, player1.GetComponent<Rigidbody>().velocity.x);
        Assert.Equal(0.2f, player.transform.position.x, 4);

        Input.acceleration = new Vector3(1, 0, 0);
        // Full tilt for 4 s would carry the bodies far past their bounds, so the positions show
        // each script's limit: ±30.2 for MovingScript and ±31 for MovingScript1.
        Engine.Step(200);
        Assert.Equal(30.2f, player.transform.position.x);
        Assert.Equal(31f, player1.transform.position.x);
        Input.acceleration = new Vector3(-1, 0, 0);
        Engine.Step(400);
        Assert.Equal(-30.2f, player.transform.position.x);
        Assert.Equal(-31f, player1.transform.position.x);

        // DontGoAway pulls a far-out object back within one step. Its bounds differ on the two
        // sides of x (18.1 right, -18.3 left), are ±96.8 on y, and leave z alone.
        GameObject kept = new GameObject("Kept", typeof(DontGoAway));
        kept.transform.position = new Vector3(50, -120, 4);
        Engine.Step();
        Assert.Equal((18.1f, -96.8f, 4f), (kept.transform.position.x, kept.transform.position.y, kept.transform.position.z));
        kept.transform.position = new Vector3(-50, 120, 4);
        Engine.Step();
        Assert.Equal((-18.3f, 96.8f), (kept.transform.position.x, kept.transform.position.y));
    }

    /// <summary>
    /// Sends a collision with target to the scripts on the weapon's object, then steps one frame
    /// before the caller checks the scene.
    /// </summary>
    static void Hit(Component weapon, GameObject target)
    {
        weapon.gameObject.SendMessage("OnCollisionEnter", new Collision(target));
        Engine.Step();
    }

    [Fact]
    public void AWeaponHittingAnItemScoresAndTheBestScoreIsKept()
    {
        // The camera carries CameraShaker, whose Instance a scoring hit is expected to shake.
        MainCamera();
        Text score = Add<Text>();
        Add<ScoreCount>(score.gameObject);
        Text best = Add<Text>();
        Add<showendscore>(best.gameObject);
        FlashBombs weapon = Add<FlashBombs>();
        weapon.Flash = Engine.Prefab("Flash");
        weapon.GAmeSounds = new AudioClip();
        GameObject item = new GameObject("Item") { tag = "Increase" };
        Engine.Step();
        // An object tagged "Finish" leaves this weapon in place and scores nothing; only the
        // "Increase" item below counts.
        Hit(weapon, new GameObject("Other") { tag = "Finish" });
        Assert.True(InScene(weapon.gameObject));
        Assert.Equal(0, ScoreCount.scoreValue);

        // A scoring hit removes both the weapon and the item, spawns a Flash copy, shakes the
        // camera, plays the sound once, and shows the score with a leading space.
        Hit(weapon, item);
        Assert.Equal(1, ScoreCount.scoreValue);
        Assert.False(InScene(weapon.gameObject));
        Assert.False(InScene(item));
        Assert.Contains(Engine.Objects, o => o.name == "Flash(Clone)");
        Assert.NotEqual(CameraShakeState.Inactive, CameraShaker.Instance.State);
        Assert.Equal(1, weapon.GAmeSounds.plays);
        Assert.Equal(" 1", score.text);
        Assert.Equal(" 1", best.text);

        // A new round starts at 0 and keeps the best score.
        SceneManager.LoadScene("Game");
        // The load clears every object, so the score and best-score scripts are added again. The
        // test does not reset the static score, so the 0 comes from the scripts, while the best
        // survives under the "CurrentScore" setting.
        Add<ScoreCount>(Add<Text>().gameObject);
        best = Add<Text>();
        Add<showendscore>(best.gameObject);
        Engine.Step();
        Assert.Equal(0, ScoreCount.scoreValue);
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Equal(" 1", best.text);

        // The other weapons: only "Finish" flashes; any hit ends an instance; a "child" pops the bubble.
        FlashBombs1 flare = Add<FlashBombs1>();
        flare.Flash = Engine.Prefab("Flare");
        DestroyInstance instance = Add<DestroyInstance>();
        PlayerScript bubble = Add<PlayerScript>();
        AudioSource sound = Add<AudioSource>(bubble.gameObject);
        sound.clip = new AudioClip();
        Engine.Step();
        // The flare ignores an "Increase" object and the bubble ignores one named "Item"; both
        // stay and no sound plays.
        Hit(flare, new GameObject("Item") { tag = "Increase" });
        Hit(bubble, new GameObject("Item"));
        Assert.True(InScene(flare.gameObject) && InScene(bubble.gameObject) && sound.clip.plays == 0);
        // The bubble's pop plays its source's clip once, and none of these hits changes the score.
        Hit(flare, new GameObject("Goal") { tag = "Finish" });
        Hit(instance, new GameObject("Anything"));
        Hit(bubble, new GameObject("child"));
        Assert.False(InScene(flare.gameObject) || InScene(instance.gameObject) || InScene(bubble.gameObject));
        Assert.Contains(Engine.Objects, o => o.name == "Flare(Clone)");
        Assert.Equal(1, sound.clip.plays);
        Assert.Equal(0, ScoreCount.scoreValue);
    }

    [Fact]
    public void ACoinHitAddsToTheSavedCollection()
    {
        MainCamera();
        Text display = Add<Text>();
        Add<showendscore1>(display.gameObject);
        // The saved coin total. showendscore1 displays it after the first step, even though its
        // static count was reset to 0.
        PlayerPrefs.SetInt("Collection", 50);
        CoinDestroyer coin = Add<CoinDestroyer>();
        coin.CoinsToadd = 25;
        GameObject collector = new GameObject("Collector") { tag = "CoinCollect" };
        Engine.Step();
        Assert.Equal(" 50", display.text);
        // Only an object tagged "CoinCollect" collects; the "Increase" item leaves the total at
        // 50.
        Hit(coin, new GameObject("Item") { tag = "Increase" });
        Assert.Equal(50, PlayerPrefs.GetInt("Collection"));

        // Collecting adds CoinsToadd to the saved total (50 + 25 = 75), updates the display,
        // removes both objects and shakes the camera.
        Hit(coin, collector);
        Assert.Equal(75, PlayerPrefs.GetInt("Collection"));
        Assert.Equal(" 75", display.text);
        Assert.False(InScene(coin.gameObject) || InScene(collector));
        Assert.NotEqual(CameraShakeState.Inactive, CameraShaker.Instance.State);

        // A negative count is displayed as 0.
        showendscore1.CollectedText = -10;
        Engine.Step();
        Assert.Equal(" 0", display.text);
    }

    /// <summary>
    /// Runs one life bar and its life taker through a round. The bar's light fields are set through
    /// dynamic so one method serves all three bar types, and each type's static health is read and
    /// written through the delegates.
    /// </summary>
    static void CheckLives<TBar, TDecreaser>(Func<int> health, Action<int> setHealth, string menu)
        where TBar : MonoBehaviour where TDecreaser : MonoBehaviour
    {
        // Loading "Game" clears the scene and names it, so the loop can tell when a menu loads.
        SceneManager.LoadScene("Game");
        GameObject[] lights = { new GameObject("Blue1"), new GameObject("Blue2"), new GameObject("Blue3") };
        dynamic bar = Add<TBar>();
        bar.Blue1 = lights[0];
        bar.Blue2 = lights[1];
        bar.Blue3 = lights[2];
        GameObject bottom = new GameObject("Bottom", typeof(TDecreaser));
        // A slowed time scale, which the last lost life is expected to put back to 1.
        Time.timeScale = 0.5f;
        Engine.Step();
        // Health is set above the three lights' worth. After a "CoinCollect" object enters and one
        // frame passes, it reads 3, the count the loop below takes down.
        setHealth(5);
        bottom.SendMessage("OnTriggerEnter", Add<Collider>(new GameObject("Coin") { tag = "CoinCollect" }));
        Engine.Step();
        Assert.Equal(3, health());
        for (int left = 2; left >= 0; left--)
        {
            // Each "Increase" object that enters costs one life and turns off one light. The scene
            // stays "Game" until the last life, when the pack's menu loads.
            bottom.SendMessage("OnTriggerEnter", Add<Collider>(new GameObject("Item") { tag = "Increase" }));
            Engine.Step();
            Assert.Equal(left, health());
            Assert.Equal(left, lights.Count(light => light.activeSelf));
            Assert.Equal(left == 0 ? menu : "Game", Scene);
        }
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void EachMissedItemCostsALifeUntilThePacksMenuLoads()
    {
        // Each pack has its own bar, life taker and menu to return to.
        CheckLives<HealthBar, LifeDecreaser>(() => HealthBar.health, value => HealthBar.health = value, "MainMenu");
        CheckLives<HealthBar1, LifeDecreaser1>(() => HealthBar1.health, value => HealthBar1.health = value, "MainMenu 1");
        CheckLives<HealthBar2, LifeDecreaser2>(() => HealthBar2.health, value => HealthBar2.health = value, "MainMenu 2");
    }

    [Fact]
    public void OnlyAFinishTriggerEndsTheGame()
    {
        // No step is needed: the trigger message alone loads "GameOver" for a "Finish" object,
        // while an "Increase" one leaves SceneTest's "Test" scene in place.
        GameObject end = new GameObject("End", typeof(EndGame));
        end.SendMessage("OnTriggerEnter", Add<Collider>(new GameObject("Item") { tag = "Increase" }));
        Assert.Equal("Test", Scene);
        end.SendMessage("OnTriggerEnter", Add<Collider>(new GameObject("Goal") { tag = "Finish" }));
        Assert.Equal("GameOver", Scene);
    }

    [Fact]
    public void PauseStopsTimeAndResumeRestoresIt()
    {
        // ButtonClick toggles between the paused and running states that Pause and Resume set.
        // ResumeAndBack also hides the pause button, and every way out restores a time scale of 1.
        PauseTheGame pause = Add<PauseTheGame>();
        pause.PauseMenuUI = new GameObject("Pause Menu");
        pause.PauseMenuUI.SetActive(false);
        pause.PauseButton = new GameObject("Pause Button");
        pause.Pause();
        Assert.True(PauseTheGame.PauseGame && pause.PauseMenuUI.activeSelf);
        Assert.Equal(0, Time.timeScale);
        pause.ButtonClick();
        Assert.False(PauseTheGame.PauseGame || pause.PauseMenuUI.activeSelf);
        Assert.Equal(1, Time.timeScale);
        pause.ButtonClick();
        Assert.True(PauseTheGame.PauseGame && pause.PauseMenuUI.activeSelf);
        pause.Resume();
        Assert.False(PauseTheGame.PauseGame || pause.PauseMenuUI.activeSelf);
        Assert.True(pause.PauseButton.activeSelf);
        Assert.Equal(1, Time.timeScale);

        pause.Pause();
        pause.ResumeAndBack();
        Assert.False(PauseTheGame.PauseGame || pause.PauseMenuUI.activeSelf || pause.PauseButton.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }
}
