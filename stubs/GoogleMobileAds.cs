// Stand-in for the Google Mobile Ads plugin: no ad network is reached. An interstitial loads, and is closed
// by the player, about half a second after it is asked to.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api;

public enum AdSize { Banner }
public enum AdPosition { Bottom }

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class BannerView
{
    public BannerView(string adUnitId, AdSize size, AdPosition position) { }
    public void LoadAd(AdRequest request) { }
    public void Show() => Console.WriteLine("banner shown");
}

public class InterstitialAd
{
    private bool loaded;
    public event EventHandler OnAdClosed;
    public InterstitialAd(string adUnitId) { }
    public void LoadAd(AdRequest request) => Task.Delay(500).ContinueWith(_ => loaded = true);
    public bool IsLoaded() => loaded;
    public void Show()
    {
        loaded = false;
        Task.Delay(500).ContinueWith(_ => OnAdClosed?.Invoke(this, EventArgs.Empty));
    }
}
