/*
 * Keeps one persistent object that shows a bottom banner and a full-screen interstitial through
 * the Google Mobile Ads API. Awake sets up both ads and starts loading the interstitial, and
 * ShowIintertitial requests again and shows it if already loaded. The public flags follow the
 * interstitial: set on show, reversed by the closed callback.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdsManger : MonoBehaviour
{
    public bool interstialloadded;
    public bool interstialClosed;
    private const string interstitialAdId = "ca-app-pub-0000000000000000/0000000000";
    private const string bannerAdId = " ";
    private InterstitialAd interstitialAd;
    private AdRequest request;
    private BannerView bannerView;

    public static AdsManger Instance { get; set; }
    private void Awake()
    {
        // The first instance becomes the singleton, and any later copy destroys itself before
        // creating any ads.
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);

        interstitialAd = new InterstitialAd(interstitialAdId); 
        Showbanner();
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
        interstitialAd.OnAdClosed += InterstitialAd_OnAdClosed;
    }
    public void RequestBanner()
    {
        bannerView = new BannerView(bannerAdId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
        bannerView.Show(); 
    }
    public void Showbanner()
    {
        // The banner is built only once, so repeated calls don't stack banners.
        if (bannerView==null)
        {
            RequestBanner();
        }
        Debug.Log("The banner is show");
    }
    public void ShowIintertitial()
    {
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
        // Only an ad that is already loaded is shown; otherwise this just logs and leaves both
        // flags unchanged.
        if (interstitialAd.IsLoaded())
        {
            interstialloadded = true;
            interstialClosed = false;
            interstitialAd.Show();
            print("loaded and shoed inters");
        }
        else
        {
            print("note Ready yet");
        }
    }
    private void InterstitialAd_OnAdClosed(object sender, EventArgs e)
    {
        print("Succes , the ad is closed now");
        // Marks the ad as gone and dismissed.
        interstialloadded = false;
        interstialClosed = true;
    }
}
