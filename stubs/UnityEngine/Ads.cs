// Stand-in for Unity Ads and Unity Analytics: no ad is shown and nothing is sent; each call is
// printed, and an ad ends the way a host or test said (Finished unless told otherwise).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static bool initialized;

		/// <summary>For a host: how the next ad ends; null when no ad is ready.</summary>
		public static ShowResult? nextResult = ShowResult.Finished;

		public static bool isSupported
		{
			get { return true; }
		}

		public static bool allowPrecache { get; set; }

		internal static void Reset()
		{
			initialized = false;
			nextResult = ShowResult.Finished;
		}

		public static void Initialize(string appId, bool testMode)
		{
			Debug.Log("ads start " + appId);
			initialized = true;
		}

		public static bool IsReady(string zoneId)
		{
			return initialized && nextResult != null;
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("ad " + zoneId);
			ShowResult result = nextResult ?? ShowResult.Failed;
			nextResult = ShowResult.Finished;
			options.resultCallback(result);
		}
	}
}

namespace UnityEngine.Cloud.Analytics
{
	public static class UnityAnalytics
	{
		public static void StartSDK(string appId)
		{
			Debug.Log("analytics start " + appId);
		}

		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Debug.Log("analytics " + customEventName + " " + string.Join(" ", eventData.Select(p => p.Key + "=" + p.Value)));
		}
	}
}
