// Stand-in for the Unity Ads package (UnityEngine.Advertisements). No ad network can be reached here:
// videos are ready once the ads are initialized, and a video shown prints its placement and reports
// that it was watched to the end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId)
		{
			initialized = true;
		}

		public static bool IsReady(string placementId)
		{
			return initialized;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("unity ads: show " + placementId);
			options.resultCallback(ShowResult.Finished);
		}
	}
}
