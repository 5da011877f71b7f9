/*
 * Checks AdsManger against the stub plugin by reading its flags and the captured console output,
 * sleeping past the stub's half-second load and close delays.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class AdsMangerTests
{
    private StringWriter console = new();
    public AdsMangerTests()
    {
        // xUnit builds a new class instance for each test, and clearing the static Instance here
        // means a manager from an earlier test is not left in it.
        AdsManger.Instance = null;
        Console.SetOut(console);
    }

    [Fact]
    public void OneManagerKeepsOneBanner()
    {
        var first = new GameObject().AddComponent<AdsManger>();
        new GameObject().AddComponent<AdsManger>();
        first.Showbanner();
        Assert.Same(first, AdsManger.Instance);
        // Splitting on the text gives two pieces, so it appeared exactly once.
        Assert.Equal(2, console.ToString().Split("banner shown").Length);
    }

    [Fact]
    public void InterstitialShowsOnceLoadedAndFlagsTheClose()
    {
        var ads = new GameObject().AddComponent<AdsManger>();
        ads.ShowIintertitial();
        Assert.False(ads.interstialloadded);
        Thread.Sleep(1000);
        ads.ShowIintertitial();
        Assert.True(ads.interstialloadded);
        Thread.Sleep(1000);
        Assert.False(ads.interstialloadded);
        Assert.True(ads.interstialClosed);
        Assert.Equal(2, console.ToString().Split("Succes").Length);
        ads.ShowIintertitial();
        Assert.False(ads.interstialClosed);
    }
}
