// Stand-in for the AdMob plug-in's script: an ad service is not rebuilt. No ad network, no keys.
using System;
using UnityEngine;

public class AdMob : MonoBehaviour
{
	public static AdMob Instance;

	void Awake()
	{
		Instance = this;
	}

	public void ShowInterstitialBanner()
	{
		Console.WriteLine("interstitial shown");
	}
}
