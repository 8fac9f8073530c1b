// Stand-in for the Unity Ads service: ready once initialised; Show prints a line and, once the
// ad has played (the next frame), reports a finished ad to the callback. No ad network is reached.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;
		public static bool isSupported { get { return true; } }

		public static void Initialize(string gameId, bool testMode = false)
		{
			initialized = true;
			Debug.Log("Advertisement.Initialize " + gameId);
		}

		public static bool IsReady(string placementId = null) { return initialized; }

		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Advertisement.Show " + placementId);
			Action<ShowResult> callback = options?.resultCallback;
			if (callback != null) PlayerLoop.NextFrame(() => callback(ShowResult.Finished));
		}
	}
}
