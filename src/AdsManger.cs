using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdsManger : MonoBehaviour
{
    public bool interstialloadded;
    public bool interstialClosed;
    private const string interstitalAdid = "ca-app-pub-0000000000000000/0000000000";
    private const string bannerADid = " ";
    private InterstitialAd interstitalAD;
    private AdRequest request;
    private BannerView bannerview;

    public static AdsManger Instance { get; set; }
    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // A later copy is destroyed and returns here, before it can create a second banner or
            // interstitial.
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);

        interstitalAD = new InterstitialAd(interstitalAdid); 
        Showbanner();
        request = new AdRequest.Builder().Build();
        interstitalAD.LoadAd(request);
    }
    public void RequestBanner()
    {
        bannerview = new BannerView(bannerADid, AdSize.Banner, AdPosition.Bottom);
        bannerview.LoadAd(new AdRequest.Builder().Build());
        bannerview.Show(); 
    }
    public void Showbanner()
    {
        if (bannerview==null)
        {
            RequestBanner();
        }
        Debug.Log("The banner is show");
    }
    public void ShowIintertitial()
    {
        request = new AdRequest.Builder().Build();
        interstitalAD.LoadAd(request);
        // LoadAd runs asynchronously, so this check sees an ad loaded by Awake or an earlier call,
        // not the request made just above.
        if (interstitalAD.IsLoaded())
        {
            interstialloadded = true;
            interstialClosed = false;
            interstitalAD.Show();
            print("loaded and shoed inters");
        }
        else
        {
            print("note Ready yet");
        }
        interstitalAD.OnAdClosed -= InterstitalAd_onAdClosed;
        interstitalAD.OnAdClosed += InterstitalAd_onAdClosed;
    }
    private void InterstitalAd_onAdClosed(object sender, EventArgs e)
    {
        print("Succes , the ad is closed now");
        // Marks the ad as gone and dismissed.
        interstialloadded = false;
        interstialClosed = true;
    }
}
