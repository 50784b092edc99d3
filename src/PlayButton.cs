/*
 * Asks once for ad consent, stores the answer in PlayerPrefs, starts the ad SDKs and handles menu
 * buttons that open store or policy pages and load scenes. Start reads the stored choice: 0,
 * returned while the key is unset, shows the consent panel, and Yes or NO save 1 or 2 so later
 * launches skip it.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayButton : MonoBehaviour {

	public GameObject startPanel;
	public GameObject SettingPanel;
	public GameObject warningPanel;
	// Use this for initialization
	void Start () {
		// Any other stored value matches no branch, so Start neither shows the panel nor starts
		// ads.
		if (PlayerPrefs.GetInt ("GDPR_Selection") == 0) 
		{
			startPanel.SetActive (true);
		}
		else if (PlayerPrefs.GetInt ("GDPR_Selection") == 1)
		{
			// Consent is set before InitializeADS so the SDK starts with the choice already
			// applied.
			Heyzap.HeyzapAds.SetGdprConsent (true);
			InitializeADS ();
		}
		else if (PlayerPrefs.GetInt ("GDPR_Selection") == 2)
		{
			Heyzap.HeyzapAds.SetGdprConsent (false);
			InitializeADS ();
		}
	}

	void InitializeADS()
	{
		// Hides the consent panel, starts Heyzap, shows a top banner and prefetches rewarded and
		// interstitial ads.
		startPanel.SetActive (false);
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions() {Position = Heyzap.HZBannerAd.POSITION_TOP});
		Heyzap.HZIncentivizedAd.Fetch();
		ChartboostSDK.CBExternal.cacheInterstitial(ChartboostSDK.CBLocation.Default);
	}

	public void Yes()
	{
		startPanel.SetActive (false);
		warningPanel.SetActive (false);
		Heyzap.HeyzapAds.SetGdprConsent (true);
		PlayerPrefs.SetInt ("GDPR_Selection", 1);
		InitializeADS ();
	}
	public void noOne()
	{
		// Only shows the warning; no choice is saved until Yes or NO, which both hide it.
		warningPanel.SetActive (true);
	}
	public void NO()
	{
		startPanel.SetActive (false);
		warningPanel.SetActive (false);
		Heyzap.HeyzapAds.SetGdprConsent (false);
		PlayerPrefs.SetInt ("GDPR_Selection", 2);
		InitializeADS ();
	}
    public void Settings()
    {
        SettingPanel.SetActive(true);
    }
    public void PrivacyPolicy()
    {
        Application.OpenURL("http://www.samplegames.example/privacy-policy/");
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.hill_car_climb_racing");
    }
    public void Moreapps() {
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=SAMPLEGAMES");
	}
    public void playbutton()
    {
        Application.LoadLevel("Home");
    }

	public void Back_To_Main()
	{
		// Shows the interstitial before leaving for the main menu scene.
		Heyzap.HZInterstitialAd.Show ();
		Application.LoadLevel ("Main_Menu");
	}
}
