/*
 * Connects the Tapjoy Android plugin to the game: Inicializar starts it and asks for the point
 * balance, SetListeners subscribes to balance updates, and both handlers pass the points to the
 * scene object named BattleManagerObject.
 */
using UnityEngine;
using System;

public class TapjjoyManager{
	public TapjjoyManager ()
	{
	}
	
	public static void Inicializar(String TapjoyStringIos1, String TapjoyStringIos2, String TapjoyStringAndroid1, String TapjoyStringAndroid2)
	{
		// The keys come from Configuration, not from the parameters.
		TapjoyAndroid.init(Configuration.TapjoyStringAndroid1, Configuration.TapjoyStringAndroid2);
		TapjoyAndroid.getTapPoints ();
	}
	
	public static void SetListeners()
	{
		TapjoyAndroidManager.getUpdatePointsEvent += getUpdatePointsEvent;
	}
	
	public static void tappointsEarnedEvent (int tappoints){
		Debug.Log ("AListenersTodos tappointsEarnedEvent: "+tappoints);
		// GameObject.Find returns null when no object has this name, so SendMessage would throw.
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSuccTapJoy",tappoints);
	}
	
	public static void getUpdatePointsEvent (int points)
	{
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSuccTapJoy",points);
	}
}
