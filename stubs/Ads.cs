// Stand-ins for the ad services; no ad network is reached.
namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool ready;
		public static void Initialize (string gameId, bool testMode) => ready = testMode;
		public static bool isReady () => ready;
		public static void Show () => Debug.Log("Unity Ads show");
	}
}

namespace ChartboostSDK {
	public enum CBLocation { Default }
	public static class Chartboost {
		public static void cacheInterstitial (CBLocation location) { }
		public static void cacheMoreApps (CBLocation location) { }
		public static void showInterstitial (CBLocation location) => UnityEngine.Debug.Log("Chartboost show " + location);
	}
}

namespace GoogleMobileAds.Api {
	public class AdRequest { public class Builder { public AdRequest Build () => new AdRequest(); } }
	public class InterstitialAd {
		public InterstitialAd (string adUnitId) { }
		public void LoadAd (AdRequest request) { }
		/// <summary>
		/// Always false here, so nothing shows; the real SDK returns true once an ad has loaded.
		/// </summary>
		public bool IsLoaded () => false;
		public void Show () { }
	}
}

public static class WPresage {
	public interface IADHandler { void OnAdNotFound (); }
	public static void Initialize () { }
	public static void AdToServe (string type, IADHandler handler) => handler.OnAdNotFound();
}
