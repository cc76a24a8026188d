/*
 * xUnit tests drive Example frame by frame and assert on the line Frame returns, after setting up
 * PlayerPrefs or the console first. They share static state such as PlayerPrefs, SoundManger's
 * cooldown fields and Application.quitting handlers.
 */
using System;
using System.IO;
using TalroDor.MathGame;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void PlaysResetOnAnotherDayAndStayOnTheSameDay()
    {
        // A stored day of 0 should differ from today, so the first Example is expected to reset
        // plays to 10; the second sees the same day and keeps the 3 written just before it.
        PlayerPrefs.SetInt("做算数天数", 0);
        PlayerPrefs.SetInt("做算数次数", 3);
        Assert.Contains("plays 10", new Example().Frame(0, ""));
        PlayerPrefs.SetInt("做算数次数", 3);
        Assert.Contains("plays 3", new Example().Frame(0, ""));
    }

    [Fact]
    public void FirstEnableShowsStartAtFullScaleLaterGameOver()
    {
        Example example = new Example();
        Assert.StartsWith("start MATHGAME", example.Frame(0, ""));
        Assert.All(example.Menu.Title, letter => Assert.Equal(Vector3.one, letter.localScale));
        // OnDisable followed by OnEnable simulates the menu being hidden and shown again, and the
        // second enable is expected to show the game-over layout and letters.
        example.Frame(0, "OnDisable");
        Assert.StartsWith("game-over GAMEOVER", example.Frame(0, "OnEnable"));
    }

    [Fact]
    public void PanelsOpenAndCloseWithAClick()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Example example = new Example();
        example.Frame(0, "ShowSetObject");
        example.Frame(0, "ShowExitObject");
        Assert.StartsWith("start settings exit about ", example.Frame(0, "ShowGuanYuObject"));
        example.Frame(0, "HideSetObject");
        example.Frame(0, "HideExitObject");
        Assert.StartsWith("start MATHGAME", example.Frame(0, "HideGuanYuObject"));
        // Each of the six show and hide calls is expected to write exactly one "(click)" to the
        // console.
        Assert.Equal(6, output.ToString().Split("(click)").Length - 1);
    }

    [Fact]
    public void YesQuits()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        new Example().Frame(0, "YesExitGame");
        Assert.True(quit);
    }

    [Fact]
    public void VideoAddsAPlayThenLocksForThirtySeconds()
    {
        PlayerPrefs.SetInt("做算数次数", 10);
        Console.SetIn(new StringReader("y\nn"));
        Example example = new Example();
        // Pressing takes plays from 10 to 11 and starts a 30 second cooldown; after 29 s one
        // second is left and the press is ignored because the button is not interactable; one more
        // second frees it; the next press restarts the cooldown, yet plays stay at 11.
        Assert.EndsWith("plays 11 video 冷却：30", example.Frame(0, "AddGameTimes"));
        example.Frame(29, "");
        Assert.EndsWith("plays 11 video 冷却：1", example.Frame(0, "AddGameTimes"));
        Assert.EndsWith("plays 11 video on", example.Frame(1, ""));
        Assert.EndsWith("plays 11 video 冷却：30", example.Frame(0, "AddGameTimes"));
    }
}
