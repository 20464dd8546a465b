// Stand-in for Unity Ads (UnityEngine.Advertisements): every placement is ready; a video shown
// with a resultCallback reports that it was watched to the end; a plain Show prints that an ad was
// shown. No ad network is reached.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		public static int shownCount { get; private set; }

		public static bool IsReady() => true;
		public static bool IsReady(string placementId) => true;

		public static void Show()
		{
			shownCount++;
			Console.WriteLine("[ad] interstitial shown");
		}

		public static void Show(string placementId, ShowOptions options)
		{
			shownCount++;
			Console.WriteLine("[ad] " + placementId + " watched to the end");
			options?.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
