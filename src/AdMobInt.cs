/*
 * Loads an AdMob interstitial, then shows it only if loaded; RequestInterstitial must come first
 * or Show meets a null field.
 */
using GoogleMobileAds.Api;

public class AdMobInt 
{
	InterstitialAd interstitial;

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd ("YOUR_ADMOB_AD_UNIT_ID");
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void ShowInterstitial()
	{
		if (interstitial.IsLoaded ())
		{
			interstitial.Show ();
		}
	}
}
