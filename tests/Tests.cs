/*
 * Tests that drive one shared admobcontroler, created once in the static constructor, by capturing
 * what the stub engine and ad plug-in write to the console and comparing that text. Each test
 * calls Run around the action under test and asserts on the exact lines printed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One controller for all tests, as the game keeps one from its first scene on.
public class Tests
{
    static admobcontroler Ads;
    static readonly string Started;
    /// <summary>
    /// The static constructor runs once before any test, so Started holds only the output of the
    /// first controller's Awake and Start.
    /// </summary>
    static Tests() => Started = Run(() => Ads = new GameObject().AddComponent<admobcontroler>());

    static string Run(Action job)
    {
        var output = new StringWriter();
        // Each call swaps in a fresh writer, so a result holds only the lines printed by its own
        // job.
        Console.SetOut(output);
        job();
        return output.ToString();
    }

    [Fact]
    public void StartShowsOneBannerAndASecondCopyRemovesItself()
    {
        Assert.Equal("banner shown at Bottom\n", Started);
        // The empty output shows that no second banner was shown, since the stub skips Start once
        // Awake destroys the object.
        Assert.Equal("", Run(() => new GameObject().AddComponent<admobcontroler>()));
        Assert.Same(Ads, admobcontroler.instance);
    }

    [Fact]
    public void InterstitialClosesAndAFreshOneIsLoaded()
    {
        // The stub's Show prints nothing unless an ad is loaded, so a second identical output
        // proves a new ad was loaded after the close.
        for (var i = 0; i < 2; i++)
            Assert.Equal("InterstitialAd shown\nthe ad is closed\n", Run(Ads.showIntersisial));
        Assert.True(Ads.Intersisialisclosed);
    }

    [Fact]
    public void EachRewardVideoPaysAndPlaysItsSoundAndANewOneIsLoaded()
    {
        admobcontroler.soundReward = new AudioClip { name = "coin" };
        var coins = GlobalValue.SavedCoins;
        for (var i = 0; i < 2; i++)
            Assert.Equal("RewardBasedVideoAd shown\nplaying coin\n", Run(Ads.showReward));
        // Two shows add coinReward twice, counted from the starting balance, because other code
        // may have changed it already.
        Assert.Equal(coins + 2 * admobcontroler.coinReward, GlobalValue.SavedCoins);
    }

    [Fact]
    public void HiddenBannerShowsAgain()
    {
        Assert.Equal("banner hidden\nbanner shown at Bottom\n", Run(() => { Ads.dimiisBanner(); Ads.ShowBanner(); }));
    }
}
