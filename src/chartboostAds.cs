using UnityEngine;

public class chartboostAds : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Shows, once per start, the Default interstitial that InitializeADS caches.
		ChartboostSDK.CBExternal.showInterstitial (ChartboostSDK.CBLocation.Default);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
