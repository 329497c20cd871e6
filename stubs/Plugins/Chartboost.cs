// Stand-in for the Chartboost interstitial-ads plug-in. No network, nothing is drawn: a location that was cached
// "shows" and finishes at once (didFinishInterstitialEvent); one that was not cached fails (didFailToCacheInterstitialEvent).
using System;
using System.Collections.Generic;

public class Chartboost
{
	public static event Action<string> didFinishInterstitialEvent;
	public static event Action<string> didFailToCacheInterstitialEvent;

	static readonly HashSet<string> cargados = new HashSet<string>();

	public static void init(string androidAppId, string androidAppSignature, string iosAppId, string iosAppSignature, bool shouldRequestInterstitialsInFirstSession)
	{
	}

	public static void cacheInterstitial(string location)
	{
		cargados.Add(location);
	}

	public static void showInterstitial(string location)
	{
		if (cargados.Remove(location))
		{
			if (didFinishInterstitialEvent != null)
				didFinishInterstitialEvent(location);
		}
		else if (didFailToCacheInterstitialEvent != null)
			didFailToCacheInterstitialEvent(location);
	}
}
