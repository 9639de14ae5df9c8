using UnityEngine;

public class UnityAnalyticsIntegration : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Analytics starts once when this object starts; the string passed is the app key given to
		// the SDK.
		UnityEngine.Cloud.Analytics.UnityAnalytics.StartSDK ("YOUR_ANALYTICS_APP_KEY");
	}
}
