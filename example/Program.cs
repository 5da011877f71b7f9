// Plays the engine's part: starts AdsManger and asks for an interstitial too early, then once it has loaded.
using System;
using System.Threading;
using UnityEngine;

var ads = new GameObject().AddComponent<AdsManger>();
ads.ShowIintertitial();
Thread.Sleep(1000);
ads.ShowIintertitial();
Thread.Sleep(1000);
Console.WriteLine($"loaded {ads.interstialloadded}, closed {ads.interstialClosed}");
