// Stand-in for Unity Ads (UnityEngine.Advertisements): no network. Initialize makes it ready, and
// each Show is counted for a run or a test to read back.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready;
		public static int Shown { get; private set; }

		public static void Initialize(string gameId, bool testMode) { ready = true; }
		public static bool isReady() { return ready; }
		public static void Show() { if (ready) Shown++; }

		// Host call: a new run, with no ad service started.
		public static void Reset() { ready = false; Shown = 0; }
	}
}
