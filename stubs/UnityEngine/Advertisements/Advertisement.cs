// Stand-in for the Unity Ads service (UnityEngine.Advertisements). An ad service is not rebuilt: Initialize
// makes it initialized and ready; Show shows nothing and reports to the ShowOptions.resultCallback the
// result Skipped (nobody watched a video). Only a test's own call to NextResult may set another result.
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
		static ShowResult next = ShowResult.Skipped;

		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; private set; }

		public static void Initialize(string gameId, bool testMode) { isInitialized = true; }

		public static bool IsReady() { return isInitialized; }
		public static bool IsReady(string placementId) { return isInitialized; }

		public static void Show() { Show(null, null); }
		public static void Show(string placementId, ShowOptions options)
		{
			ShowResult result = next;
			next = ShowResult.Skipped;
			if (options != null && options.resultCallback != null) options.resultCallback(result);
		}

		/// <summary>For tests: the result the next Show reports.</summary>
		public static void NextResult(ShowResult result) { next = result; }

		internal static void Reset()
		{
			isInitialized = false;
			next = ShowResult.Skipped;
		}
	}
}
