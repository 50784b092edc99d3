using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {
	static string Run (params string[] messages) {
		PlayerPrefs.SetInt ("GDPR_Selection", 0);
		var output = new StringWriter ();
		Console.SetOut (output);
		Scene.Main (messages);
		return output.ToString ();
	}

	[Fact]
	public void ConsentIsAskedFirstThenKeptAndAdsStart () {
		var ads = "startPanel False\nHeyzap YOUR_HEYZAP_PUBLISHER_ID\nbanner top\nrewarded ad fetched\nChartboost cache Default\nChartboost show Default\n";
		Assert.Equal ("startPanel True\nChartboost show Default\n", Run ("Start"));
		Assert.Equal ("startPanel False\nwarningPanel False\nGDPR consent True\nGDPR consent True\n" + ads, Run ("Yes", "Start"));
		Assert.Equal ("warningPanel True\nstartPanel False\nwarningPanel False\nGDPR consent False\nGDPR consent False\n" + ads, Run ("noOne", "NO", "Start"));
	}

	[Fact]
	public void MenuButtonsOpenPagesAndLoadLevels () {
		Assert.Matches (@"^SettingPanel True\n(OpenURL http\S+\n){3}LoadLevel Home\ninterstitial\nLoadLevel Main_Menu\n$", Run ("Settings", "PrivacyPolicy", "RateUs", "Moreapps", "playbutton", "Back_To_Main"));
	}
}
