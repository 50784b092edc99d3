/*
 * Runs Scene.Main on chosen message lists and compares the console text the stubs print, which Run
 * captures through a StringWriter. The stub PlayerPrefs is static, so later runs see what earlier
 * runs stored.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests {
	static string Run (params string[] messages) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Scene.Main (messages);
		return output.ToString ();
	}

	[Fact]
	public void ConsentIsAskedFirstThenKeptAndAdsStart () {
		var ads = "startPanel False\nHeyzap YOUR_HEYZAP_PUBLISHER_ID\nbanner top\nrewarded ad fetched\nChartboost cache Default\n";
		var show = "Chartboost show Default\n";
		Assert.Equal ("startPanel True\n" + show + "startPanel False\nwarningPanel False\nGDPR consent True\n" + ads, Run ("Start", "Yes"));
		Assert.Equal ("GDPR consent True\n" + ads + show, Run ("Start"));
		Assert.Equal ("warningPanel True\nstartPanel False\nwarningPanel False\nGDPR consent False\n" + ads + "GDPR consent False\n" + ads + show, Run ("noOne", "NO", "Start"));
	}

	[Fact]
	public void MenuButtonsOpenPagesAndLoadLevels () {
		// The pattern accepts any URL that starts with http, so it checks how many pages open but
		// not which ones.
		Assert.Matches (@"^SettingPanel True\n(OpenURL http\S+\n){3}LoadLevel Home\ninterstitial\nLoadLevel Main_Menu\n$", Run ("Settings", "PrivacyPolicy", "RateUs", "Moreapps", "playbutton", "Back_To_Main"));
	}
}
