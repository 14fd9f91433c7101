using System;
using UnityEngine;

// The host's part and no more: it builds each scene as the Inspector would, runs frames and
// touches, and prints the scenes the game's scripts reach and the settings they write.
static class Program
{
	static void Main()
	{
		Host.Reset();
		Console.WriteLine("scene: " + Application.loadedLevelName);

		GameObject logo = new GameObject("logo");
		logo.AddComponent<GUITexture>();
		logo.AddComponent<pixboxhiza>();
		while (Application.loadedLevelName == "logo") Host.Frame();
		Console.WriteLine("scene: " + Application.loadedLevelName + " (after " + Time.time.ToString("0.00") + " s)");

		new GameObject("dil_sec").AddComponent<dil_sec>().skinim = new GUISkin();
		Host.Frame();
		// The middle of the EN button, left of the screen's centre (bottom-left pixels).
		Vector2 en = new Vector2(Screen.width / 2 - 90, Screen.height / 2);
		Host.Frame(new Touch(en, TouchPhase.Began));
		Host.Frame(new Touch(en, TouchPhase.Ended));
		Console.WriteLine("scene: " + Application.loadedLevelName);

		foreach (string key in new[] { "hangiseviye", "dilsecimi", "konsecimi", "kamsecimi", "kalsecimi", "sessecimi" })
			Console.WriteLine("  " + key + " = " + PlayerPrefs.GetInt(key));
	}
}
