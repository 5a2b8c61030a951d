// Stand-in for the AdMob ad manager: no ads here; each call prints what was asked.
using UnityEngine;

public static class Ads_Manager {
	public static void ADMOB_INT_REQUEST () {
		Engine.Print ("AdMob interstitial requested");
	}

	public static void ShowInterstitial () {
		Engine.Print ("AdMob interstitial shown");
	}
}
