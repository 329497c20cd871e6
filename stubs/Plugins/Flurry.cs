// Stand-in for the Flurry analytics plug-in (Android). No network: sessions do nothing and each event is written
// as one line to the log.
using System.Collections.Generic;
using UnityEngine;

public class FlurryAndroid
{
	public static void onStartSession(string apiKey, bool initializeAds, bool enableTestAds)
	{
	}

	public static void onEndSession()
	{
	}

	public static void setLogEnabled(bool enable)
	{
	}

	public static void logEvent(string eventName, Dictionary<string, string> parameters)
	{
		logEvent(eventName, parameters, false);
	}

	public static void logEvent(string eventName, Dictionary<string, string> parameters, bool isTimed)
	{
		List<string> pares = new List<string>();
		if (parameters != null)
			foreach (KeyValuePair<string, string> p in parameters)
				pares.Add(p.Key + "=" + p.Value);
		Debug.Log("Flurry event " + eventName + " {" + string.Join(", ", pares) + "}");
	}
}
