// Plain stand-in for the GoodAdsWP8 AdMob plug-in, which can't be had here: it reaches no ad network.
namespace GoodAdsWP8 {
	public static class AdsAdmob {
		public static void RequestInterstitial(bool show){ UnityEngine.Debug.Log("RequestInterstitial " + show); }

		public static class Interstitial {
			public static bool loaded;
			public static bool IsLoaded(){ return loaded; }
		}
	}
}
