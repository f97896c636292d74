/*
 * Plays the game through Player as a user would, clicking buttons and running frames, then checks
 * Player.Show's text, the scan panel's and lighting's heights, and how often the stubbed
 * interstitial prints. ToGame reaches the Game scene from the menu; Y reads an object's height
 * from the shared object list.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the engine's state is static, so these run one at a time.
public class GameTests
{
    /// <summary>
    /// Player.Load destroys every object first, so each test starts from the menu whatever scene
    /// the last test left.
    /// </summary>
    private static void ToGame(string sex, string view)
    {
        Player.Load("Menu");
        Player.Click("PlayButton");
        Player.Click(sex);
        Player.Click(view);
    }

    /// <summary>
    /// In the stub, localPosition.y is the same value as a RectTransform's anchoredPosition.y.
    /// </summary>
    private static float Y(string name) => GameObject.Find(name).transform.localPosition.y;

    [Fact]
    public void MenuPlayOpensSelectSexAndQuitStopsThePlayer()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader("Nope\nPlayButton\nBackButton\nQuitButton\nPlayButton\n"));
        Player.Main();
        // The first line is Show before any input; each input then prints one Show line, with
        // Nope's "No button" line ahead of it. No SelectSex line follows the last Menu line, so
        // the trailing PlayButton is never read.
        Assert.Equal(new[] {
            "Menu: PlayButton QuitButton Menu",
            "No button Nope",
            "Menu: PlayButton QuitButton Menu",
            "SelectSex: MaleButton FemaleButton BackButton SelectSex",
            "Menu: PlayButton QuitButton Menu",
            "Menu: PlayButton QuitButton Menu",
        }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void PicksShowTheirSpritesAndBackGoesBack()
    {
        ToGame("FemaleButton", "FrontButton");
        Assert.Contains("BrainImage=front_brain_camera", Player.Show());
        Player.Click("BackButton");
        Player.Click("MaleButton");
        Assert.StartsWith("SelectType: SexText=male_brain_tittle ", Player.Show());
        Player.Click("BackButton");
        Assert.StartsWith("SelectSex:", Player.Show());
        Player.Click("FemaleButton");
        Assert.StartsWith("SelectType: SexText=female_brain_tittle ", Player.Show());
    }

    [Fact]
    public void ScanSlidesThePanelDownToZeroAndRescanPutsItBack()
    {
        ToGame("MaleButton", "SideButton");
        Assert.Equal(Screen.height / 2, Y("ScanPanel"));
        Player.Click("ScanButton");
        // With BrainScaner's default step of 20, 960 reaches 0 on frame 48, so the later entries
        // stay at 0.
        var path = Enumerable.Range(0, 100).Select(_ => { Player.Frame(); return Y("ScanPanel"); }).ToList();
        Assert.True(path[0] < Screen.height / 2 && path[0] > 0);
        // OrderByDescending is stable, so the equal trailing zeros keep their order and any rise
        // in y fails the check.
        Assert.Equal(path.OrderByDescending(y => y), path);
        Assert.Equal(0, path.Last());
        Player.Click("RescanButton");
        Player.Frame();
        Assert.Equal(Screen.height / 2, Y("ScanPanel"));
    }

    [Fact]
    public void InterstitialIsShownOnTheFirstFrameAndAfterEachRescan()
    {
        ToGame("MaleButton", "SideButton");
        var output = new StringWriter();
        Console.SetOut(output);
        // Splitting on the line gives one more piece than it has matches, so "a X b X" counts 2.
        int Shown() => output.ToString().Split("Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown").Length - 1;
        Player.Frame();
        Player.Frame();
        Assert.Equal(1, Shown());
        Player.Click("RescanButton");
        Player.Frame();
        Player.Frame();
        Assert.Equal(2, Shown());
        Player.Click("RescanButton");
        Player.Frame();
        Player.Frame();
        Assert.Equal(3, Shown());
    }

    [Fact]
    public void LightingBouncesBetweenItsBounds()
    {
        ToGame("MaleButton", "SideButton");
        var path = Enumerable.Range(0, 100).Select(_ => { Player.Frame(); return Y("Lighting"); }).ToList();
        // It turns once y has reached a bound, so it passes it by at most one step.
        Assert.All(path, y => Assert.InRange(y, -100 - 15, 40 + 15));
        // Within 100 frames the light must reach both bounds, not just stay between them.
        Assert.True(path.Max() >= 40 && path.Min() <= -100);
    }
}
