/*
 * Schedules the game's Android local notifications through EtceteraAndroid. Inicializar first
 * cancels every pending notification, so calling it again replaces the set instead of adding
 * duplicates, then schedules one for when the current event opens and a fixed series of reminders.
 */
using UnityEngine;

public class MensajesManager
{
    public MensajesManager()
    {

    }

    public static void Inicializar()
    {
        //Cancel all notifications
        EtceteraAndroid.cancelAllNotifications();
        // The delay is in seconds: the time until the current event opens, with the fraction
        // dropped by the cast to long.
        EtceteraAndroid.scheduleNotification((long)EventosManager.DameEventoActual().DameTiempoHastaAbrir().TotalSeconds, IdiomaManager.GetText("TorneoAbierto"), IdiomaManager.GetText("GanaHasta"), IdiomaManager.GetText("TorneoAbierto"), string.Empty, -1);
        // The reminder delays are also in seconds: 86400 is one day, 259200 three days, 2592000
        // thirty days, 5184000 sixty days and 10000000 about 115.7 days.
        EtceteraAndroid.scheduleNotification(86400L, IdiomaManager.GetText("Notificacion2"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion2"), string.Empty, -1);
        EtceteraAndroid.scheduleNotification(259200L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1);
        EtceteraAndroid.scheduleNotification(604800L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1); //1 semana
        EtceteraAndroid.scheduleNotification(1209600L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1); //2 semanas
        EtceteraAndroid.scheduleNotification(2592000L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1); //1 mes
        EtceteraAndroid.scheduleNotification(5184000L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1); //2 meses
        EtceteraAndroid.scheduleNotification(10000000L, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"), string.Empty, -1);

    }

}
