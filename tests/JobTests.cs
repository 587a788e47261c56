/*
 * Drives the game scripts straight through the stub's static fields: each test sets a click, key
 * or time, calls one script method such as Start, Update or OnGUI, and asserts on the level, URL,
 * timeScale, volume, animation or drawn list it leaves behind. The constructor puts the click,
 * key, drawn list, level, URL and time back before each test, and the Theory cases try each button
 * of the two popups.
 */
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static, so these run one at a time.
public class JobTests
{
    public JobTests()
    {
        // xUnit makes a new instance for every test, so this runs before each one.
        Application.loadedLevelName = Application.url = null;
        GUI.click = null; GUI.drawn.Clear(); Input.pressed = null;
        Time.time = 0; Time.timeScale = 1;
    }

    [Fact]
    public void PlayLoadsTheGame()
    {
        // Starting at timeScale 0 lets the assertion show that Play set it back to 1.
        Time.timeScale = 0; GUI.click = (700, 450);
        new G_Start().OnGUI();
        Assert.Equal(("Game_KOW", 1f), (Application.loadedLevelName, Time.timeScale));
    }

    [Fact]
    public void MoreGamesOpensTheStorePage()
    {
        GUI.click = (700, 560);
        new G_Start().OnGUI();
        Assert.StartsWith("https://play.google.com/store/apps/developer", Application.url);
    }

    [Fact]
    public void TheMenuAsksForABanner()
    {
        new G_Start().Start();
        Assert.True(AdsManager.banner);
    }

    [Fact]
    public void EscapeQuits()
    {
        Input.pressed = KeyCode.Escape;
        new G_Start().Update();
        Assert.True(Application.quit);
    }

    [Fact]
    public void TheMenuHorseIdlesInACycle()
    {
        var horse = new Start_Animate();
        var cycle = horse.Start();
        // The fourth step repeats the first, so the cycle restarts after 1 + 3 + 2.5 = 6.5 s of
        // waits.
        foreach (var step in new[] { ("horseIdle", 1f), ("horseIdleShake", 3f), ("horseTwoLegs", 2.5f), ("horseIdle", 1f) })
        {
            cycle.MoveNext();
            Assert.Equal(step, (horse.animation.playing, ((WaitForSeconds)cycle.Current).seconds));
        }
    }

    [Fact]
    public void JumpHoldsOffRunForASecond()
    {
        var jump = new Jump_Button();
        // A click at time 5 starts the jump; 0.9 s later it still plays, and 1.1 s later the run
        // is back.
        Time.time = 5; GUI.click = (900, 700);
        jump.OnGUI();
        Assert.Equal(0.7f, jump.animation["horseJump"].speed);
        GUI.click = null; Time.time = 5.9f;
        jump.OnGUI();
        Assert.Equal("horseJump", jump.animation.playing);
        Time.time = 6.1f;
        jump.OnGUI();
        Assert.Equal("horseRun", jump.animation.playing);
    }

    [Fact]
    public void EscapeAndThePauseButtonPauseAndResume()
    {
        var pause = new Pause_screen();
        pause.Start();
        Assert.False(Handheld.activityIndicator);
        Input.pressed = KeyCode.Escape;
        pause.Update();
        pause.OnGUI();
        // One Update with Escape set pauses and mutes; a second Update with the key still set puts
        // timeScale back to 1.
        Assert.Equal((0f, 0f, 4), (Time.timeScale, AudioListener.volume, GUI.drawn.Count));
        pause.Update();
        Assert.Equal(1, Time.timeScale);
        Input.pressed = null; GUI.click = (950, 50);
        pause.OnGUI();
        Assert.Equal((0f, 1), (Time.timeScale, PlayerPrefs.GetInt("Pause")));
        GUI.click = (700, 450);
        pause.OnGUI();
        Assert.Equal((false, 1f, 1f), (pause.gamepause, Time.timeScale, AudioListener.volume));
    }

    [Theory]
    [InlineData(300, "MainScreen_Start", 1)]
    [InlineData(500, "Game_KOW", 0)]
    public void ThePausePopupLoadsALevel(float x, string level, float volume)
    {
        Time.timeScale = 0; GUI.click = (x, 450);
        new Pause_screen { gamepause = true }.OnGUI();
        Assert.Equal((level, 1f, volume), (Application.loadedLevelName, Time.timeScale, AudioListener.volume));
    }

    [Theory]
    [InlineData(400, "MainScreen_Start", 0)]
    [InlineData(600, "Game_KOW", 1)]
    public void TheGameOverPopupLoadsALevel(float x, string level, float timeScale)
    {
        Time.timeScale = 0; GUI.click = (x, 450);
        new G_Over_Script().OnGUI();
        // The texture name is blank because the fields are never set here, so t?.name is null.
        Assert.Equal(("texture  (100, 160, 800x480)", level, timeScale), (GUI.drawn[0], Application.loadedLevelName, Time.timeScale));
    }

    [Fact]
    public void TheGameOverHorseSpins()
    {
        var horse = new G_Over_Animate();
        horse.Start();
        Assert.Equal("horseSpinRight", horse.animation.playing);
    }

    [Fact]
    public void AClickOutsideEveryButtonDoesNothing()
    {
        // timeScale staying 0 shows that no button on any of the three screens fired.
        Time.timeScale = 0; GUI.click = (50, 50);
        new G_Start().OnGUI();
        new G_Over_Script().OnGUI();
        new Pause_screen { gamepause = true }.OnGUI();
        Assert.Equal((null, null, 0f), (Application.loadedLevelName, Application.url, Time.timeScale));
    }

    [Theory]
    [InlineData(false, false, true)]
    [InlineData(true, false, false)]
    [InlineData(false, true, false)]
    public void ThePauseButtonShowsOnlyInPlay(bool gamepause, bool gameover, bool shown)
    {
        new Pause_screen { gamepause = gamepause, gameover = gameover }.OnGUI();
        // The two spaces mark the unset Pausebutton texture with its null name.
        Assert.Equal(shown, GUI.drawn.Contains("button  (920, 13, 66x125)"));
    }
}
