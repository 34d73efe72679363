using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void TheSplashLoadsItsLevelAfterFiveSeconds()
    {
        FadeInAndOut splash = Add<FadeInAndOut>();
        splash.splashImage = Add<Image>();
        splash.loadLevel = "MainMenu";
        Engine.Step();
        Assert.Equal(2f, splash.splashImage.canvasRenderer.GetAlpha());
        Engine.Step(240);
        Assert.Equal(0f, splash.splashImage.canvasRenderer.GetAlpha());
        Assert.Equal("Test", Scene);
        Engine.Step(15);
        Assert.Equal("MainMenu", Scene);
    }

    [Fact]
    public void MenuButtonsLoadTheirLevels()
    {
        PlayButton button = Add<PlayButton>();
        button.animator = Add<Animator>(button.gameObject);
        button.ButtonClick();
        // The time scale is zeroed just before the call, so MainMenu must restore it.
        Time.timeScale = 0;
        button.MainMenu();
        Assert.Equal(6, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1, Time.timeScale);

        // Each start button resets the shared fall speed to 10 and loads the build index held in
        // levelToLoad.
        foreach (Action start in new Action[] { button.StartGame, button.NUMBERSPACK, button.TOOLSPACK })
        {
            MoveItDown.speed = 40;
            PlayButton.levelToLoad = 2;
            start();
            Assert.Equal(10, MoveItDown.speed);
            Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        }
        // Each apply button saves its pack's level under "lastLevel", loads that pack's menu and
        // restores the time scale.
        foreach ((Action apply, int level, string menu) in new (Action, int, string)[]
        {
            (button.MainMenuAPPLY, 1, "MainMenu"),
            (button.NUMBERSPACKMENUAPPLY, 2, "MainMenu 1"),
            (button.TOOLSPACKMENUAPPLY, 3, "MainMenu 2"),
        })
        {
            Time.timeScale = 0;
            apply();
            Assert.Equal(level, PlayerPrefs.GetInt("lastLevel"));
            Assert.Equal(menu, Scene);
            Assert.Equal(1, Time.timeScale);
        }

        bool quit = false;
        // The handler is removed again because quitting is a static event that would outlive this
        // test.
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        button.GameExit();
        Application.quitting -= onQuit;
        Assert.True(quit);
    }

    [Fact]
    public void TheCarouselSnapsToTheNearestPanelAndScalesItLargest()
    {
        // A panel 200 wide. With panOffset 100, the carousel places the panels 300 apart, at 0,
        // 300 and 600.
        GameObject Panel(string name)
        {
            GameObject panel = Engine.Prefab(name, typeof(RectTransform));
            panel.GetComponent<RectTransform>().sizeDelta = new Vector2(200, 300);
            return panel;
        }
        GameObject content = new GameObject("Content", typeof(RectTransform));
        // The object stays inactive while its fields are filled, so the carousel first runs only
        // once they are all set.
        content.SetActive(false);
        Move360Degrees carousel = Add<Move360Degrees>(content);
        (carousel.panCount, carousel.panOffset, carousel.snapSpeed, carousel.scaleOffset, carousel.scaleSpeed) = (3, 100, 10, 1, 10);
        (carousel.panPrefab, carousel.panPrefab1, carousel.panPrefab2) = (Panel("A"), Panel("B"), Panel("C"));
        carousel.scrollRect = Add<ScrollRect>();
        content.SetActive(true);
        Engine.Step();
        Transform[] panels = Engine.Objects.Where(o => o.transform.parent == content.transform).Select(o => o.transform).ToArray();
        Assert.Equal(new[] { 0f, 300f, 600f }, panels.Select(panel => panel.localPosition.x));

        // While scrolling, the content stays where it is dragged.
        carousel.Scrolling(true);
        Assert.True(carousel.scrollRect.inertia);
        content.GetComponent<RectTransform>().anchoredPosition = new Vector2(-380, 0);
        Engine.Step(10);
        Assert.Equal(-380f, content.GetComponent<RectTransform>().anchoredPosition.x);
        // On release, it snaps to the nearest panel: -380 is 80 from -300 and 220 from -600, so
        // panel 1 is centred. That panel is drawn largest at 1.3, its neighbours at 0.8, and
        // inertia is turned off.
        carousel.Scrolling(false);
        Engine.Step(300);
        Assert.Equal(-300f, content.GetComponent<RectTransform>().anchoredPosition.x, 2);
        Assert.False(carousel.scrollRect.inertia);
        Assert.Equal(1.3f, panels[1].localScale.x, 2);
        Assert.Equal(0.8f, panels[0].localScale.x, 2);
        Assert.Equal(0.8f, panels[2].localScale.y, 2);
    }

    static void AssertTurned(Component spinner, Vector3 axis, float degrees)
    {
        // Compares the quaternion components one by one, within 1e-3, against a turn of the given
        // degrees about axis.
        Quaternion expected = Quaternion.AngleAxis(degrees, axis), actual = spinner.transform.localRotation;
        Assert.Equal(new[] { expected.x, expected.y, expected.z, expected.w }, new[] { actual.x, actual.y, actual.z, actual.w },
            (a, b) => Math.Abs(a - b) < 1e-3);
    }

    [Fact]
    public void MenuDecorationsTurnRecolourAndFitTheScreen()
    {
        Component[] spinners = { Add<BigNumbersRotation>(), Add<BigWeaponRotation>(), Add<MainMenuRotation>(), Add<Rotation>(), Add<Rotation1stScene>(), Add<TOOLSROTATION>() };
        // After 25 steps (0.5 s), the angles give each spinner's speed: 140, 400, 10, 140, 140 and
        // 100 degrees a second. By then the screen is 720 × 1280 at a 60 frame target.
        Engine.Step(25);
        AssertTurned(spinners[0], Vector3.back, 70);
        AssertTurned(spinners[1], Vector3.back, 200);
        AssertTurned(spinners[2], Vector3.right, 5);
        AssertTurned(spinners[3], Vector3.right, 70);
        AssertTurned(spinners[4], Vector3.down, 70);
        AssertTurned(spinners[5], Vector3.down, 50);
        Assert.Equal((720, 1280, 60), (Screen.width, Screen.height, Application.targetFrameRate));
        TOOLSROTATION tools = (TOOLSROTATION)spinners[5];
        // The tools spinner's speed rises by 20 after a minute: 100 at 2985 steps (59.7 s), 120 at
        // 3005 (60.1 s).
        Engine.Step(2960);
        Assert.Equal(100, tools.curSpeed);
        Engine.Step(20);
        Assert.Equal(120, tools.curSpeed);

        // Each material starts with alpha 0, so alpha 1 shows that the script has set a colour.
        // RandomColor does so between 2.9 s and 3.1 s, RandomC between 3.1 s and 5.1 s.
        Renderer hue = Add<Renderer>(Add<RandomC>().gameObject), shade = Add<Renderer>(Add<RandomColor>().gameObject);
        Engine.Step(145);
        Assert.Equal(0, shade.material.color.a);
        Engine.Step(10);
        Assert.Equal(1, shade.material.color.a);
        Assert.Equal(0, hue.material.color.a);
        Engine.Step(100);
        Assert.Equal(1, hue.material.color.a);

        // Both screens fit a 9:16 view. For 1080 × 2400, 0.45 is 0.8 of 0.5625, so the view takes
        // 0.8 of the height from y 0.1. For 1440 × 1920, 0.5625 / 0.75 gives 0.75 of the width
        // from x 0.125.
        Screen.SetResolution(1080, 2400, true);
        Camera tall = Add<Camera>();
        Add<Resolution>(tall.gameObject);
        Engine.Step();
        Assert.Equal(0.1f, tall.rect.y, 4);
        Assert.Equal(0.8f, tall.rect.height, 4);
        Assert.Equal((0f, 1f), (tall.rect.x, tall.rect.width));
        Screen.SetResolution(1440, 1920, true);
        Camera wide = Add<Camera>();
        Add<Resolution>(wide.gameObject);
        Engine.Step();
        Assert.Equal((0.125f, 0f, 0.75f, 1f), (wide.rect.x, wide.rect.y, wide.rect.width, wide.rect.height));

        GameObject scroll = new GameObject("Scroll"), holder = new GameObject("Holder");
        holder.SetActive(false);
        Add<NotDestroyOnLoad>(holder).ScrollRect = scroll;
        holder.SetActive(true);
        // The load keeps the scroll object and drops its holder.
        SceneManager.LoadScene("Shop");
        Assert.True(InScene(scroll));
        Assert.False(InScene(holder));
        // The menu loaded again keeps the first copy alone.
        GameObject again = new GameObject("Scroll");
        holder = new GameObject("Holder");
        holder.SetActive(false);
        Add<NotDestroyOnLoad>(holder).ScrollRect = again;
        holder.SetActive(true);
        Engine.Step();
        Assert.True(InScene(scroll));
        Assert.False(InScene(again));
        // The kept object outlives scene loads, so it is destroyed here rather than left for the
        // next test's start.
        UnityEngine.Object.Destroy(scroll);
        Engine.Step();
    }
}
