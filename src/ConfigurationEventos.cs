/*
 * Inicializar overwrites the static Configuration with Sunday as the weekday and a one-element
 * event array holding a single event built on one multiplayer level.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;

public class ConfigurationEventos
{
    public ConfigurationEventos()
    {
    }

    public static void Inicializar() {

        Configuration.DiaDeLaSemana = DayOfWeek.Sunday;
        // A new array replaces any earlier one, so repeated calls still leave exactly one event.
        Configuration.Eventos = new Evento[1];

        MultiPlayerLevel multilevel1 = new MultiPlayerLevel(7, "Event Cup", -1, 0, 10, 50000, false, 4278190080L, 16777215L, true);
        Configuration.Eventos[0] = new Evento(1, multilevel1, 0, 0, 10, "Diamantes,500");        
    }

}
