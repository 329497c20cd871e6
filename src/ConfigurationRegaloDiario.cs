/// <summary>
/// Fills static Configuration fields for the RegaloDiario feature: two key strings, timing and
/// count limits, and a table of possible gifts indexed by row and column. Inicializar writes only
/// to Configuration and returns nothing, so it must run before any code reads these fields. Calling
/// it again builds a new gift table and replaces the old one. The instance constructor is empty and
/// does no work.
/// </summary>
public class ConfigurationRegaloDiario
{
    public ConfigurationRegaloDiario()
    {
    }

    public static void Inicializar()
    {
        Configuration.KeyStringRegaloDiario = "UltimaFechaRegaloDiarioKEY";
        Configuration.KeyStringCantidadRegaloDiario = "CantidadRegaloDiarioKEY";
        Configuration.SegundosCambioRegalo = 0.25f;
        Configuration.MinimoRegalosAMostrar = 20;
        Configuration.MaximoRegalosAMostrar = 30;
        // The two hour values are 24 and 48, so the second is twice the first.
        Configuration.NumeroHorasSiguienteRegalo = 24;
        Configuration.NumeroHorasFalloSiguienteRegalo = 48;
        // These two values size the array below, so they must be set before it is allocated.
        Configuration.MaximoDiaPremio = 5;
        Configuration.MaximoOpcionesRegalosEnUnDia = 12;
        // Allocates a 5 by 12 array of 60 slots, all null at first. Only the slots assigned below
        // get a RegaloDiario, so rows differ in length. Row 0 fills columns 0-10, row 1 fills 0-9,
        // row 2 fills 0-11, row 3 fills 0-8 and row 4 fills 0-5. That is 48 entries, leaving 12
        // slots null. An index at or past either size throws IndexOutOfRangeException, so adding
        // entries may require raising the sizes first.
        Configuration.RegalosPosibles = new RegaloDiario[Configuration.MaximoDiaPremio, Configuration.MaximoOpcionesRegalosEnUnDia];
        // Each entry takes a kind string and two integers. In this table the kind is always
        // TeraCoins, Diamantes or Item. For example, row 0 column 0 passes 500 and 10.
        Configuration.RegalosPosibles[0, 0] = new RegaloDiario("TeraCoins", 500, 10);
        Configuration.RegalosPosibles[0, 1] = new RegaloDiario("Diamantes", 5, 1);
        Configuration.RegalosPosibles[0, 2] = new RegaloDiario("Item", 12, 1);
        Configuration.RegalosPosibles[0, 3] = new RegaloDiario("Item", 13, 5);
        Configuration.RegalosPosibles[0, 4] = new RegaloDiario("Item", 89, 1);
        Configuration.RegalosPosibles[0, 5] = new RegaloDiario("TeraCoins", 1000, 5);
        Configuration.RegalosPosibles[0, 6] = new RegaloDiario("TeraCoins", 1500, 1);
        Configuration.RegalosPosibles[0, 7] = new RegaloDiario("Item", 42, 1);
        Configuration.RegalosPosibles[0, 8] = new RegaloDiario("Item", 70, 1);
        Configuration.RegalosPosibles[0, 9] = new RegaloDiario("Item", 100, 1);
        Configuration.RegalosPosibles[0, 10] = new RegaloDiario("Item", 105, 1);
        Configuration.RegalosPosibles[1, 0] = new RegaloDiario("Diamantes", 5, 4);
        Configuration.RegalosPosibles[1, 1] = new RegaloDiario("Item", 23, 2);
        Configuration.RegalosPosibles[1, 2] = new RegaloDiario("TeraCoins", 1000, 5);
        Configuration.RegalosPosibles[1, 3] = new RegaloDiario("TeraCoins", 1500, 3);
        Configuration.RegalosPosibles[1, 4] = new RegaloDiario("Item", 7, 5);
        Configuration.RegalosPosibles[1, 5] = new RegaloDiario("Item", 8, 5);
        Configuration.RegalosPosibles[1, 6] = new RegaloDiario("Item", 9, 5);
        Configuration.RegalosPosibles[1, 7] = new RegaloDiario("Item", 10, 5);
        Configuration.RegalosPosibles[1, 8] = new RegaloDiario("Item", 11, 5);
        Configuration.RegalosPosibles[1, 9] = new RegaloDiario("Item", 12, 5);
        // Row 2 is the only row that fills all 12 columns. A thirteenth option in any row would
        // need MaximoOpcionesRegalosEnUnDia raised.
        Configuration.RegalosPosibles[2, 0] = new RegaloDiario("Diamantes", 5, 3);
        Configuration.RegalosPosibles[2, 1] = new RegaloDiario("Diamantes", 5, 3);
        Configuration.RegalosPosibles[2, 2] = new RegaloDiario("Item", 17, 1);
        Configuration.RegalosPosibles[2, 3] = new RegaloDiario("Item", 18, 1);
        Configuration.RegalosPosibles[2, 4] = new RegaloDiario("Item", 19, 1);
        Configuration.RegalosPosibles[2, 5] = new RegaloDiario("Item", 20, 1);
        Configuration.RegalosPosibles[2, 6] = new RegaloDiario("Item", 21, 1);
        Configuration.RegalosPosibles[2, 7] = new RegaloDiario("Item", 22, 1);
        Configuration.RegalosPosibles[2, 8] = new RegaloDiario("Item", 15, 5);
        Configuration.RegalosPosibles[2, 9] = new RegaloDiario("Item", 14, 10);
        Configuration.RegalosPosibles[2, 10] = new RegaloDiario("TeraCoins", 1500, 3);
        Configuration.RegalosPosibles[2, 11] = new RegaloDiario("TeraCoins", 2000, 3);
        Configuration.RegalosPosibles[3, 0] = new RegaloDiario("Item", 14, 5);
        Configuration.RegalosPosibles[3, 1] = new RegaloDiario("Diamantes", 5, 3);
        Configuration.RegalosPosibles[3, 2] = new RegaloDiario("Item", 54, 5);
        Configuration.RegalosPosibles[3, 3] = new RegaloDiario("Item", 15, 5);
        Configuration.RegalosPosibles[3, 4] = new RegaloDiario("Item", 12, 5);
        Configuration.RegalosPosibles[3, 5] = new RegaloDiario("Item", 17, 5);
        Configuration.RegalosPosibles[3, 6] = new RegaloDiario("TeraCoins", 1500, 5);
        Configuration.RegalosPosibles[3, 7] = new RegaloDiario("TeraCoins", 2000, 3);
        Configuration.RegalosPosibles[3, 8] = new RegaloDiario("TeraCoins", 2500, 1);
        // Row 4 is the last row that MaximoDiaPremio = 5 allows, since rows run from 0 to 4.
        Configuration.RegalosPosibles[4, 0] = new RegaloDiario("Diamantes", 5, 5);
        Configuration.RegalosPosibles[4, 1] = new RegaloDiario("TeraCoins", 3000, 1);
        Configuration.RegalosPosibles[4, 2] = new RegaloDiario("Diamantes", 5, 5);
        Configuration.RegalosPosibles[4, 3] = new RegaloDiario("TeraCoins", 1500, 5);
        Configuration.RegalosPosibles[4, 4] = new RegaloDiario("Diamantes", 10, 5);
        Configuration.RegalosPosibles[4, 5] = new RegaloDiario("Item", 23, 2);
    }
}
