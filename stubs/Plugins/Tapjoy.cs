// Stand-in for the Tapjoy offer-wall plug-in (Android). No network: the offer wall cannot open and no offer can
// be completed, so the points held stay 0 unless a test's own call to TapjoyAndroid.AddTapPointsForTest adds some.
using System;
using UnityEngine;

public class TapjoyAndroid
{
	static int puntos;

	public static void init(string appId, string secretKey)
	{
	}

	public static void showOffers()
	{
		Debug.Log("Tapjoy offer wall: not available (no network)");
	}

	// Reports the points held through getUpdatePointsEvent.
	public static void getTapPoints()
	{
		TapjoyAndroidManager.Puntos(puntos);
	}

	public static void spendTapPoints(int points)
	{
		if (points > 0 && points <= puntos)
			puntos -= points;
	}

	// Test hook (nothing in the game or the host calls it): points earned on the offer wall.
	public static void AddTapPointsForTest(int points)
	{
		puntos += points;
	}
}

public class TapjoyAndroidManager
{
	public static event Action<int> getUpdatePointsEvent;

	internal static void Puntos(int points)
	{
		if (getUpdatePointsEvent != null)
			getUpdatePointsEvent(points);
	}
}
