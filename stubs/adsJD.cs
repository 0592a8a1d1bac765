// Stand-in for the ad service, which isn't rebuilt: each call prints a line in place of an ad.
using System;
using UnityEngine;

public class adsJD : MonoBehaviour
{
	public void requestInterstitialAd ()
	{
		Console.WriteLine ("ad: interstitial requested");
	}

	public void showInterstitialAd ()
	{
		Console.WriteLine ("ad: interstitial shown");
	}

	public void showBannerAd ()
	{
		Console.WriteLine ("ad: banner shown");
	}
}
