// Stand-ins for the two ad SDKs, StartApp and GoogleMobileAd: each prints what it would show; no ad
// network is reached.
using System;

namespace StartApp {

public static class StartAppWrapper {
	public static void loadAd(){
		Console.WriteLine("StartApp: ad loaded");
	}

	public static void showAd(bool value){
		Console.WriteLine("StartApp: ad shown");
	}
}

}

public static class GoogleMobileAd {
	public static void StartInterstitialAd(){
		Console.WriteLine("GoogleMobileAd: interstitial shown");
	}
}
