/*
 * Runs the main menu: Start hides the rate and quit dialogs, resets the stored score and prepares
 * the ad networks, and the menu buttons call the public methods. Exiting is a chain: a rate prompt
 * first, then a quit confirmation, with an ad shown along the way.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using ChartboostSDK;

public class guimenu : MonoBehaviour 
{
	public Canvas Mainmenu,quitMenu;
	public Button play,exit,level,rate;
	public Canvas rateUs;
	AdMobInt adInt = new AdMobInt();
	
	void Start () 
	{		
		quitMenu = quitMenu.GetComponent<Canvas>();
		rateUs = rateUs.GetComponent<Canvas>();
		play = play.GetComponent<Button>();
		exit = exit.GetComponent<Button>();
		level = level.GetComponent<Button>();
		rate = rate.GetComponent<Button>();

		quitMenu.enabled = false;
		rateUs.enabled = false;
		 
		// Resets the saved score to 0 every time the menu starts.
		PlayerPrefs.SetInt ("Score",0);		
		
		// Interstitials are cached here so that the show calls in later handlers can find one
		// ready.
		adInt.RequestInterstitial();
		Chartboost.cacheInterstitial (CBLocation.Default);
		Chartboost.cacheMoreApps (CBLocation.Default);
		
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);

		WPresage.Initialize ();

	}

	public void PlayGame(){	
		
		if (Advertisement.isReady ())
		{
			Advertisement.Show ();
		}
		else
		{		
			WPresage.AdToServe("interstitial", new WHandlerImpl());
		}
		// The scene loads right after the ad call, whichever branch ran.
		Application.LoadLevel ("LevelSelect"); 
	}

	void Update () 
	{
		
		// Escape acts like the exit button, after asking for an ad.
		if (Input.GetKeyDown(KeyCode.Escape)){

			WPresage.AdToServe("interstitial", new WHandlerImpl());
			ExitGame();
		}
	}

	public void next(){
	}

	public void ExitGame () 
	{			
		// First exit step: noRate and rateNow later swap this prompt for quitMenu, and NoPress
		// turns the buttons back on.
		rateUs.enabled = true;

		play.enabled = false;
		exit.enabled = false;
		rate.enabled = false;
		level.enabled = false;
	}
		
	public void NoPress () 
	{
		quitMenu.enabled = false;
		
		play.enabled = true;
		exit.enabled = true;
		rate.enabled = true;
		level.enabled = true;
	}

	public void YesPress()
	{
		Application.Quit ();
	}

	public void rateWindow()
	{				
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.city.taxi.master"); 
	}			

	public void moreApps()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
		showCBAds ();
	}	

	public void noRate()
	{		
		showAdMobAds ();

		rateUs.enabled = false;
		quitMenu.enabled = true;
	}

	public void rateNow()
	{
		showCBAds ();

		rateUs.enabled = false;
		quitMenu.enabled = true;
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.city.taxi.master"); 
	}

	void showCBAds()
	{
		// Unity Ads is tried first, and Chartboost only when no Unity ad is ready.
		if (Advertisement.isReady ())
		{
			Advertisement.Show ();
		}
		else
		{
			Chartboost.showInterstitial (CBLocation.Default);
		}

	}

	void showAdMobAds()
	{
		// Same order as showCBAds, but the fallback is the cached AdMob interstitial.
		if (Advertisement.isReady ())
		{
			Advertisement.Show ();
		}
		else
		{
			adInt.ShowInterstitial ();
		}
	}
}
