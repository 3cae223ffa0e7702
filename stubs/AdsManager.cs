// Stand-in for the ad service: it shows no ad, it prints what is asked for.
using System;

public static class AdsManager {

	static bool banner;

	public static void ShowAdmobInterstitial () { Console.WriteLine ("interstitial ad"); }

	public static void ShowBanner () {
		if (!banner) Console.WriteLine ("banner ad");
		banner = true;
	}

	public static void HideBanner () { banner = false; }
}
