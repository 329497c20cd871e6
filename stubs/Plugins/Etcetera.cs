// Stand-in for the Android local-notification part of a vendor's "etcetera" utility plug-in. Nothing is shown:
// scheduled notifications are only remembered until cancelled.
using System.Collections.Generic;

public class EtceteraAndroid
{
	static readonly Dictionary<int, string> programadas = new Dictionary<int, string>();
	static int siguienteId = 1;

	// Returns the notification's id: requestCode when one is given, otherwise a new one.
	public static int scheduleNotification(long secondsFromNow, string title, string subtitle, string tickerText, string extraData, int requestCode = -1)
	{
		int id = requestCode != -1 ? requestCode : siguienteId++;
		programadas[id] = title;
		return id;
	}

	public static void cancelAllNotifications()
	{
		programadas.Clear();
	}
}
