// Stand-in for the AdMob Android plug-in, an ad service: it shows no ad and writes one line for
// each call, so that a run shows when an ad would appear.
using UnityEngine;

public enum AdMobAndroidAd
{
	smartBanner
}

public enum AdMobAdPlacement
{
	BottomCenter
}

public static class AdMobAndroid
{
	static bool interstitialReady;

	public static void init (string publisherId)
	{
		Debug.Log ("AdMob: init " + publisherId);
	}

	public static void createBanner (AdMobAndroidAd type, AdMobAdPlacement placement)
	{
		Debug.Log ("AdMob: banner " + type + " at " + placement);
	}

	public static void requestInterstital (string unitId)
	{
		interstitialReady = true;
		Debug.Log ("AdMob: interstitial requested " + unitId);
	}

	/// <summary>
	/// True after a request until that ad is shown.
	/// </summary>
	public static bool isInterstitalReady ()
	{
		return interstitialReady;
	}

	public static void displayInterstital ()
	{
		Debug.Log ("AdMob: interstitial shown" + (interstitialReady ? "" : " (none ready)"));
		interstitialReady = false;
	}
}
