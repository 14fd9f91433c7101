using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the host's part in the tests: frames, touches, and scene objects as the Inspector gives them.
static class Play
{
	// Runs frames until the condition holds; false if it never did within the frames given.
	public static bool Until(Func<bool> done, int frames = 2000)
	{
		for (int i = 0; i < frames && !done(); i++) Host.Frame();
		return done();
	}

	public static void Frames(int n) { for (int i = 0; i < n; i++) Host.Frame(); }

	// A finger down and up again at this screen pixel (bottom-left origin).
	public static void Tap(float x, float y)
	{
		Host.Frame(new Touch(new Vector2(x, y), TouchPhase.Began));
		Host.Frame(new Touch(new Vector2(x, y), TouchPhase.Ended));
	}

	// An object whose scripts wake only once set is called: the Inspector's fields come first.
	public static GameObject Build(string name, Action<GameObject> set)
	{
		GameObject g = new GameObject(name);
		g.SetActive(false);
		set(g);
		g.SetActive(true);
		return g;
	}
}
