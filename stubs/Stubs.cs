// Stand-ins for Unity and the Heyzap and Chartboost ad SDKs: each prints what it is asked and shows no ad.
using System.Collections.Generic;
using static System.Console;

namespace UnityEngine {
	public class MonoBehaviour {}
	public class GameObject {
		public string name;
		/// <summary>
		/// Only prints the name and value, unlike Unity, which activates or deactivates the object.
		/// </summary>
		public void SetActive (bool value) { WriteLine (name + " " + value); }
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Kept only in memory, unlike Unity, which saves PlayerPrefs between sessions.
		/// </summary>
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}
	public static class Application {
		public static void OpenURL (string url) { WriteLine ("OpenURL " + url); }
		public static void LoadLevel (string name) { WriteLine ("LoadLevel " + name); }
	}
}
namespace UnityEngine.UI {}
namespace Heyzap {
	public static class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;
		public static void SetGdprConsent (bool consent) { WriteLine ("GDPR consent " + consent); }
		public static void Start (string publisherId, int flags) { WriteLine ("Heyzap " + publisherId); }
	}
	public class HZBannerShowOptions { public string Position; }
	public static class HZBannerAd {
		public const string POSITION_TOP = "top";
		public static void ShowWithOptions (HZBannerShowOptions options) { WriteLine ("banner " + options.Position); }
	}
	public static class HZIncentivizedAd { public static void Fetch () { WriteLine ("rewarded ad fetched"); } }
	public static class HZInterstitialAd { public static void Show () { WriteLine ("interstitial"); } }
}
namespace ChartboostSDK {
	public enum CBLocation { Default }
	public static class CBExternal {
		public static void cacheInterstitial (CBLocation location) { WriteLine ("Chartboost cache " + location); }
		public static void showInterstitial (CBLocation location) { WriteLine ("Chartboost show " + location); }
	}
}
