// Does Unity's part: builds the scene, then sends each message named on the command line to every script that has it.
using System.Reflection;
using UnityEngine;

public static class Scene {
	public static void Main (string[] messages) {
		var scripts = new MonoBehaviour[] { new PlayButton { startPanel = Panel ("startPanel"), SettingPanel = Panel ("SettingPanel"), warningPanel = Panel ("warningPanel") }, new chartboostAds () };
		foreach (var message in messages)
			foreach (var script in scripts)
				script.GetType ().GetMethod (message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (script, null);
	}
	static GameObject Panel (string name) { return new GameObject { name = name }; }
}
