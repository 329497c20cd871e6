/*
 * Keeps the game's zone table as static state and answers questions about it. LeerXML builds 31
 * slots in code, each zone with a map range, an item string and a pet table, then sorts the slots
 * by Needed so slot order follows progression. Lookups convert between map numbers, zone Ids and
 * slot indices. The progress helpers compare the player's victories, or a PlayerPrefs record of
 * the highest Needed seen, against those values. LeerXML must run before any lookup, since the
 * loops read .Id from every slot. AddZone, LastZone and MoveUltimaZona write UltimaZonaa,
 * UltimaZonaActiva and SiguienteZonaNiebla, which the last-screen checks read.
 */
using UnityEngine;
using System.Collections;
using MiniJSON;

public class ZonesManager : MonoBehaviour
{
    static Vector3 p;
    static Vector3 l;
    static float pl;
    static float maxcam;
    private static ZonesManager zonesmanager = null;

    static bool Cam1 = true;
    static bool Camdrag = false;
    public static int Vez = 0;

    /// <summary>
    /// Puts a fresh Zona in every slot of whatever array Zonas holds at that moment, so loops that
    /// read .Id never meet a null slot; LeerXML calls it first and then swaps in a smaller array of
    /// its own.
    /// </summary>
    public static void LoadZonesManager()
    {
        for (int i = 0; i < Zonas.Length; i++)
        {
            Zonas[i] = new Zona();
        }
    }

    static int gg = 0;
    public static int zon;
    public static string tipozon;

    static Hashtable ArrayZona = new Hashtable();
    /// <summary>
    /// Starts as 50 null slots; LoadZonesManager fills them and LeerXML replaces the array with 31
    /// slots, so after loading, every loop bounded by Zonas.Length covers indices 0 to 30.
    /// </summary>
    public static Zona[] Zonas = new Zona[50];

    //VARIABLES DE ZONAS!!!
    public static float y;
    public static int llaveM;
    static GameObject SizeZona;
    /// <summary>
    /// Id of the furthest zone reached, set by AddZone and LastZone; the last-screen checks find
    /// the zone after it from this Id.
    /// </summary>
    public static int UltimaZonaa;
    static GameObject PersonaAndando;

    static int UltimaZonaaAnterior;
    static int MoveraZona = 0;

    static int ZonaInicio;
    static int ZonaFinal;

    static int ZonaAnteriorPulsada;
    static int ZonaTemporal;

    /// <summary>
    /// Id of the zone in the slot right after UltimaZonaa; it keeps its previous value whenever
    /// UltimaZonaa is the last zone, because getZonaWithIDSiguiente then returns null.
    /// </summary>
    static int SiguienteZonaNiebla = 0;
    static GameObject Jal;
    static GameObject JalNiebla;
    static float JalNieblaX = 0;
    static float JalNieblaZ = 0;

    /// <summary>
    /// A slot index rather than a zone Id: AddZone raises it one step at a time up to 30 and saves
    /// it under a PlayerPrefs key.
    /// </summary>
    public static int UltimaZonaActiva = 0;

    static bool UnaVez = false;
    static bool NuevaZonaAnimacion = false;

    public static int priVez = 0;

    // Comprobar victorias en la ultima pantalla
    static bool VictoriasPantallaFinal = false;
    /// <summary>
    /// CalcularUltimaPantalla resets these flags on every call and afterwards sets only
    /// VictoriasPantallaFinal and SoloPuedesLuchar.
    /// </summary>
    static bool PetsPantallaFinal = false;
    static bool SoloPuedesExplorar = false;
    static bool SoloPuedesLuchar = false;
    public static int EstaAndando = 0;
    static bool ReTocar = false;

    static bool NuevaZonaActiva = false;

    static bool SeVuelve = false;
    static bool MueveNiebla = false;

    static bool Mostrado = false;
    static bool MostradoFinalZona = false;

    /// <summary>
    /// Read once when the class is first initialised; Vector3.x is a float copied by value, so
    /// later changes to Configuration.Zones_Position do not reach this field.
    /// </summary>
    static float ZonesPositionX = Configuration.Zones_Position.x;

    public static void LeerXML()
    {
        LoadZonesManager();
        // Replaces the array LoadZonesManager just filled, so only slot 0 needs a placeholder
        // here; every slot from 1 to 30 is assigned below.
        Zonas = new Zona[31];
        Zonas[0] = new Zona();


        // The last two arguments become ZonaInicio and ZonaFin, the inclusive map range GetIdZona
        // tests; the ranges run on without gaps or overlap, zone 1 covering 16 maps and every zone
        // from 3 onward covering 32.
        Zonas[1] = new Zona(1, "The Farm", 1, 0, 1, 16);
        Zonas[1].ObjetosZona = "42,52,69,70,89,90,105,115,165,201,13";

        // Pets slots are filled in order from 0, with the first argument counting 1, 2, 3
        // alongside them; the pet lookups further down skip any entry whose id is 0.
        Zonas[1].Pets[0] = new PetsZona(1, 110, 1, 1, 0, 24, 100, 1, 0, 0);
        Zonas[1].Pets[1] = new PetsZona(2, 38, 1, 1, 0, 24, 75, 0, 0, 0);
        Zonas[1].Pets[2] = new PetsZona(3, 99, 1, 1, 0, 24, 100, 0, 0, 0);
        Zonas[1].Pets[3] = new PetsZona(4, 76, 1, 1, 18, 6, 100, 0, 0, 0);
        Zonas[1].Pets[4] = new PetsZona(5, 89, 1, 1, 0, 24, 50, 1, 0, 0);

        // Maps 13-16 already fall in zone 1 (GetIdZona takes the first range), so zone 2 starts at 17.
        Zonas[2] = new Zona(2, "Volcanic Badlands", 2, 0, 17, 32);
        Zonas[2].ObjetosZona = "23,42,43,52,69,71,89,90,100,101,111,125";

        Zonas[2].Pets[0] = new PetsZona(1, 65, 3, 5, 0, 24, 100, 0, 0, 0);
        Zonas[2].Pets[1] = new PetsZona(2, 84, 3, 5, 0, 24, 50, 0, 0, 0);
        Zonas[2].Pets[2] = new PetsZona(3, 108, 3, 5, 18, 6, 100, 0, 0, 0);
        Zonas[2].Pets[3] = new PetsZona(4, 38, 3, 5, 0, 24, 100, 0, 0, 0);
        Zonas[2].Pets[4] = new PetsZona(5, 17, 3, 5, 0, 24, 75, 1, 0, 0);

        Zonas[3] = new Zona(3, "Ritual Site", 3, 0, 33, 64);
        Zonas[3].ObjetosZona = "13,21,270,269,201,202,134,133,155,156";

        Zonas[3].Pets[0] = new PetsZona(1, 79, 6, 10, 0, 24, 100, 0, 0, 0);
        Zonas[3].Pets[1] = new PetsZona(2, 60, 6, 10, 0, 24, 75, 0, 0, 0);
        Zonas[3].Pets[2] = new PetsZona(3, 76, 6, 10, 18, 6, 100, 0, 0, 0);
        Zonas[3].Pets[3] = new PetsZona(4, 108, 6, 10, 18, 6, 100, 0, 0, 0);
        Zonas[3].Pets[4] = new PetsZona(5, 110, 6, 10, 0, 24, 100, 1, 0, 0);
        Zonas[3].Pets[5] = new PetsZona(6, 38, 6, 10, 0, 24, 100, 0, 0, 0);
        Zonas[3].Pets[6] = new PetsZona(7, 89, 6, 10, 0, 24, 50, 1, 0, 0);
        Zonas[3].Pets[7] = new PetsZona(8, 72, 6, 10, 0, 24, 75, 0, 0, 0);
        Zonas[3].Pets[8] = new PetsZona(9, 94, 6, 10, 0, 24, 75, 1, 0, 0);
        Zonas[3].Pets[9] = new PetsZona(10, 1, 6, 10, 0, 24, 50, 0, 0, 0);

        Zonas[4] = new Zona(4, "Thermal Lake", 4, 0, 65, 96);
        Zonas[4].ObjetosZona = "17,43,44,54,53,67,68,72,71,87,88,97,96,174,173,175";

        Zonas[4].Pets[0] = new PetsZona(1, 60, 11, 14, 0, 24, 100, 0, 0, 0);
        Zonas[4].Pets[1] = new PetsZona(2, 65, 11, 14, 0, 24, 100, 0, 0, 0);
        Zonas[4].Pets[2] = new PetsZona(3, 133, 11, 14, 0, 24, 75, 0, 0, 0);
        Zonas[4].Pets[3] = new PetsZona(4, 84, 11, 14, 0, 24, 75, 0, 0, 0);
        Zonas[4].Pets[4] = new PetsZona(5, 54, 11, 14, 18, 6, 100, 0, 0, 0);
        Zonas[4].Pets[5] = new PetsZona(6, 104, 11, 14, 0, 24, 100, 0, 0, 0);
        Zonas[4].Pets[6] = new PetsZona(7, 38, 11, 14, 0, 24, 100, 0, 0, 0);
        Zonas[4].Pets[7] = new PetsZona(8, 99, 11, 14, 0, 24, 100, 0, 0, 0);
        Zonas[4].Pets[8] = new PetsZona(9, 72, 11, 14, 0, 24, 75, 0, 0, 0);
        Zonas[4].Pets[9] = new PetsZona(10, 102, 11, 14, 0, 24, 50, 0, 0, 0);

        Zonas[5] = new Zona(5, "Orange Road", 5, 0, 97, 128);
        Zonas[5].ObjetosZona = "14,253,254,185,186,111,96,69,42,45,69,89,90,106";


        Zonas[5].Pets[0] = new PetsZona(1, 38, 15, 19, 0, 24, 100, 0, 0, 0);
        Zonas[5].Pets[1] = new PetsZona(2, 139, 15, 19, 0, 24, 100, 0, 0, 0);
        Zonas[5].Pets[2] = new PetsZona(3, 108, 15, 19, 18, 6, 100, 0, 0, 0);
        Zonas[5].Pets[3] = new PetsZona(4, 51, 15, 19, 0, 24, 100, 0, 0, 0);
        Zonas[5].Pets[4] = new PetsZona(5, 99, 15, 19, 0, 24, 100, 0, 0, 0);
        Zonas[5].Pets[5] = new PetsZona(6, 63, 15, 19, 0, 24, 75, 0, 0, 0);
        Zonas[5].Pets[6] = new PetsZona(7, 104, 15, 19, 0, 24, 100, 0, 0, 0);
        Zonas[5].Pets[7] = new PetsZona(8, 1, 15, 19, 0, 24, 75, 0, 0, 0);
        Zonas[5].Pets[8] = new PetsZona(9, 89, 15, 19, 0, 24, 75, 1, 0, 0);
        Zonas[5].Pets[9] = new PetsZona(10, 43, 15, 19, 0, 24, 50, 0, 0, 0);

        Zonas[6] = new Zona(6, "Gold Statues in Desert", 6, 0, 129, 160);
        Zonas[6].ObjetosZona = "14,19,45,46,54,55,73,87,98,101,111,155,154,193,202";

        Zonas[6].Pets[0] = new PetsZona(1, 104, 19, 21, 0, 24, 100, 0, 0, 0);
        Zonas[6].Pets[1] = new PetsZona(2, 139, 19, 21, 0, 24, 100, 0, 0, 0);
        Zonas[6].Pets[2] = new PetsZona(3, 129, 19, 21, 0, 24, 75, 0, 0, 0);
        Zonas[6].Pets[3] = new PetsZona(4, 110, 19, 21, 0, 24, 100, 1, 0, 0);
        Zonas[6].Pets[4] = new PetsZona(5, 89, 19, 21, 0, 24, 100, 1, 0, 0);
        Zonas[6].Pets[5] = new PetsZona(6, 17, 19, 21, 18, 6, 100, 1, 0, 0);
        Zonas[6].Pets[6] = new PetsZona(7, 1, 19, 21, 0, 24, 75, 0, 0, 0);
        Zonas[6].Pets[7] = new PetsZona(8, 65, 19, 21, 0, 24, 50, 0, 0, 0);
        Zonas[6].Pets[8] = new PetsZona(9, 10, 19, 21, 0, 24, 75, 0, 0, 0);
        Zonas[6].Pets[9] = new PetsZona(10, 10, 19, 21, 0, 24, 25, 0, 0, 0);

        Zonas[7] = new Zona(7, "Shoreline from cave", 7, 0, 161, 192);
        Zonas[7].ObjetosZona = "12,45,54,71,87,96,111,144,143,145,146,237,238,206,170,136,101";

        Zonas[7].Pets[0] = new PetsZona(1, 104, 21, 23, 0, 24, 100, 0, 0, 0);
        Zonas[7].Pets[1] = new PetsZona(2, 60, 21, 23, 0, 24, 100, 0, 0, 0);
        Zonas[7].Pets[2] = new PetsZona(3, 72, 21, 23, 0, 24, 100, 0, 0, 0);
        Zonas[7].Pets[3] = new PetsZona(4, 102, 21, 23, 0, 24, 100, 0, 0, 0);
        Zonas[7].Pets[4] = new PetsZona(5, 159, 21, 23, 0, 24, 75, 0, 0, 0);
        Zonas[7].Pets[5] = new PetsZona(6, 63, 21, 23, 0, 24, 75, 0, 0, 0);
        Zonas[7].Pets[6] = new PetsZona(7, 54, 21, 23, 18, 6, 100, 0, 0, 0);
        Zonas[7].Pets[7] = new PetsZona(8, 149, 21, 23, 0, 24, 25, 0, 0, 0);
        Zonas[7].Pets[8] = new PetsZona(9, 35, 21, 23, 0, 24, 75, 1, 0, 0);
        Zonas[7].Pets[9] = new PetsZona(10, 133, 21, 23, 0, 24, 50, 0, 0, 0);

        Zonas[8] = new Zona(8, "Shoreline", 8, 0, 193, 224);
        Zonas[8].ObjetosZona = "253,270,173,174,175,169,170,171,122,75,76,56,15,14,13,12,10";

        Zonas[8].Pets[0] = new PetsZona(1, 76, 23, 25, 18, 6, 100, 0, 0, 0);
        Zonas[8].Pets[1] = new PetsZona(2, 54, 23, 25, 18, 6, 100, 0, 0, 0);
        Zonas[8].Pets[2] = new PetsZona(3, 17, 23, 25, 0, 24, 100, 1, 0, 0);
        Zonas[8].Pets[3] = new PetsZona(4, 104, 23, 25, 0, 24, 100, 0, 0, 0);
        Zonas[8].Pets[4] = new PetsZona(5, 51, 23, 25, 0, 24, 75, 0, 0, 0);
        Zonas[8].Pets[5] = new PetsZona(6, 149, 23, 25, 0, 24, 50, 0, 0, 0);
        Zonas[8].Pets[6] = new PetsZona(7, 35, 23, 25, 0, 24, 100, 1, 0, 0);
        Zonas[8].Pets[7] = new PetsZona(8, 105, 23, 25, 0, 24, 75, 0, 0, 0);
        Zonas[8].Pets[8] = new PetsZona(9, 159, 23, 25, 0, 24, 75, 0, 0, 0);
        Zonas[8].Pets[9] = new PetsZona(10, 47, 23, 25, 0, 24, 75, 0, 0, 0);

        Zonas[9] = new Zona(9, "Frozen Mountain Range", 9, 0, 225, 256);
        Zonas[9].ObjetosZona = "7,23";

        // Zone 9 fills sixteen slots, Pets[0] to Pets[15], the most of any zone here, so each
        // zone's Pets array must hold at least sixteen entries or this assignment throws.
        Zonas[9].Pets[0] = new PetsZona(1, 110, 25, 27, 0, 24, 100, 1, 0, 0);
        Zonas[9].Pets[1] = new PetsZona(2, 139, 25, 27, 0, 24, 100, 0, 0, 0);
        Zonas[9].Pets[2] = new PetsZona(3, 43, 25, 27, 0, 24, 100, 0, 0, 0);
        Zonas[9].Pets[3] = new PetsZona(4, 54, 25, 27, 18, 6, 100, 0, 0, 0);
        Zonas[9].Pets[4] = new PetsZona(5, 133, 25, 27, 0, 24, 100, 0, 0, 0);
        Zonas[9].Pets[5] = new PetsZona(6, 131, 25, 27, 0, 24, 100, 0, 0, 0);
        Zonas[9].Pets[6] = new PetsZona(7, 137, 25, 27, 0, 24, 100, 0, 0, 255);
        Zonas[9].Pets[7] = new PetsZona(8, 15, 25, 27, 0, 24, 75, 0, 0, 0);
        Zonas[9].Pets[8] = new PetsZona(9, 140, 25, 27, 0, 24, 75, 0, 0, 0);
        Zonas[9].Pets[9] = new PetsZona(10, 84, 25, 27, 0, 24, 75, 0, 0, 0);
        Zonas[9].Pets[10] = new PetsZona(11, 129, 25, 27, 0, 24, 75, 0, 0, 0);
        Zonas[9].Pets[11] = new PetsZona(12, 154, 25, 27, 0, 24, 50, 0, 0, 0);
        Zonas[9].Pets[12] = new PetsZona(13, 137, 25, 27, 0, 24, 100, 0, 0, 255);
        Zonas[9].Pets[13] = new PetsZona(14, 137, 25, 27, 0, 24, 100, 0, 0, 255);
        Zonas[9].Pets[14] = new PetsZona(15, 137, 25, 27, 0, 24, 100, 0, 0, 255);
        Zonas[9].Pets[15] = new PetsZona(16, 137, 25, 27, 0, 24, 100, 0, 0, 255);


        Zonas[10] = new Zona(10, "Exterior Ice Cave", 10, 0, 257, 288);
        Zonas[10].ObjetosZona = "12,14,11,9,235,218,262,263,199";

        Zonas[10].Pets[0] = new PetsZona(1, 87, 27, 29, 0, 24, 100, 0, 0, 0);
        Zonas[10].Pets[1] = new PetsZona(2, 137, 27, 29, 0, 24, 75, 0, 0, 0);
        Zonas[10].Pets[2] = new PetsZona(3, 3, 27, 29, 0, 24, 100, 0, 0, 0);
        Zonas[10].Pets[3] = new PetsZona(4, 24, 27, 29, 0, 24, 25, 1, 0, 0);
        Zonas[10].Pets[4] = new PetsZona(5, 63, 27, 29, 0, 24, 100, 0, 0, 0);
        Zonas[10].Pets[5] = new PetsZona(6, 99, 27, 29, 0, 24, 100, 0, 0, 0);
        Zonas[10].Pets[6] = new PetsZona(7, 56, 27, 29, 0, 24, 100, 0, 0, 0);
        Zonas[10].Pets[7] = new PetsZona(8, 69, 27, 29, 0, 24, 50, 0, 0, 0);
        Zonas[10].Pets[8] = new PetsZona(9, 68, 27, 29, 0, 24, 75, 0, 0, 0);
        Zonas[10].Pets[9] = new PetsZona(10, 54, 27, 29, 18, 6, 75, 0, 0, 0);

        Zonas[11] = new Zona(11, "Interior Ice Cave", 11, 0, 289, 320);
        Zonas[11].ObjetosZona = "12,13,23,199,47,66,85,91,153,266,209";

        Zonas[11].Pets[0] = new PetsZona(1, 87, 29, 31, 0, 24, 100, 0, 0, 0);
        Zonas[11].Pets[1] = new PetsZona(2, 137, 29, 31, 0, 24, 75, 0, 0, 0);
        Zonas[11].Pets[2] = new PetsZona(3, 3, 29, 31, 0, 24, 100, 0, 0, 0);
        Zonas[11].Pets[3] = new PetsZona(4, 69, 29, 31, 0, 24, 100, 0, 0, 0);
        Zonas[11].Pets[4] = new PetsZona(5, 24, 29, 31, 0, 24, 75, 1, 0, 0);
        Zonas[11].Pets[5] = new PetsZona(6, 142, 29, 31, 0, 24, 100, 0, 0, 0);
        Zonas[11].Pets[6] = new PetsZona(7, 77, 29, 31, 18, 6, 100, 0, 0, 0);
        Zonas[11].Pets[7] = new PetsZona(8, 105, 29, 31, 0, 24, 100, 0, 0, 0);
        Zonas[11].Pets[8] = new PetsZona(9, 8, 29, 31, 18, 6, 50, 0, 0, 0);
        Zonas[11].Pets[9] = new PetsZona(10, 9, 29, 31, 18, 6, 50, 0, 0, 0);
        Zonas[11].Pets[10] = new PetsZona(11, 23, 29, 31, 18, 6, 75, 1, 0, 0);
        Zonas[11].Pets[11] = new PetsZona(12, 52, 29, 31, 0, 24, 75, 0, 0, 0);

        Zonas[12] = new Zona(12, "Night Forest", 12, 0, 321, 352);
        Zonas[12].ObjetosZona = "9,23,22,46,56,66,74,85,96,101,111,126,153,210,211";

        Zonas[12].Pets[0] = new PetsZona(1, 97, 31, 35, 0, 24, 100, 0, 0, 0);
        Zonas[12].Pets[1] = new PetsZona(2, 129, 31, 35, 0, 24, 100, 0, 0, 0);
        Zonas[12].Pets[2] = new PetsZona(3, 10, 31, 35, 0, 24, 100, 0, 0, 0);
        Zonas[12].Pets[3] = new PetsZona(4, 20, 31, 35, 0, 24, 100, 1, 0, 0);
        Zonas[12].Pets[4] = new PetsZona(5, 41, 31, 35, 0, 24, 75, 1, 0, 0);
        Zonas[12].Pets[5] = new PetsZona(6, 151, 31, 35, 0, 24, 50, 0, 0, 0);
        Zonas[12].Pets[6] = new PetsZona(7, 39, 31, 35, 0, 24, 100, 0, 0, 0);
        Zonas[12].Pets[7] = new PetsZona(8, 135, 31, 35, 0, 24, 100, 0, 0, 0);
        Zonas[12].Pets[8] = new PetsZona(9, 111, 31, 35, 0, 24, 75, 1, 0, 0);
        Zonas[12].Pets[9] = new PetsZona(10, 90, 31, 35, 6, 18, 75, 1, 0, 0);
        Zonas[12].Pets[10] = new PetsZona(11, 100, 31, 35, 0, 24, 75, 0, 0, 0);

        Zonas[13] = new Zona(13, "Ferris Wheel Skyline", 13, 0, 353, 384);
        Zonas[13].ObjetosZona = "14,15,16,82,97,122,147,157,187,239,298,57,99,146";

        Zonas[13].Pets[0] = new PetsZona(1, 97, 35, 38, 0, 24, 100, 0, 0, 0);
        Zonas[13].Pets[1] = new PetsZona(2, 147, 35, 38, 0, 24, 100, 0, 0, 0);
        Zonas[13].Pets[2] = new PetsZona(3, 5, 35, 38, 0, 24, 100, 0, 0, 0);
        Zonas[13].Pets[3] = new PetsZona(4, 13, 35, 38, 0, 24, 100, 0, 0, 0);
        Zonas[13].Pets[4] = new PetsZona(5, 52, 35, 38, 0, 24, 100, 0, 0, 0);
        Zonas[13].Pets[5] = new PetsZona(6, 88, 35, 38, 0, 24, 75, 0, 0, 0);
        Zonas[13].Pets[6] = new PetsZona(7, 98, 35, 38, 0, 24, 75, 0, 0, 0);
        Zonas[13].Pets[7] = new PetsZona(8, 44, 35, 38, 0, 24, 75, 0, 0, 0);
        Zonas[13].Pets[8] = new PetsZona(9, 55, 35, 38, 18, 6, 75, 0, 0, 0);
        Zonas[13].Pets[9] = new PetsZona(10, 14, 35, 38, 0, 24, 50, 0, 0, 0);

        Zonas[14] = new Zona(14, "Power Plant", 14, 0, 385, 416);
        Zonas[14].ObjetosZona = "7,8,9,10,11,12,15,64,76,93,97,75,76,49,92,175,215,266,286";

        Zonas[14].Pets[0] = new PetsZona(1, 143, 38, 41, 0, 24, 75, 0, 0, 0);
        Zonas[14].Pets[1] = new PetsZona(2, 27, 38, 41, 0, 24, 75, 1, 0, 0);
        Zonas[14].Pets[2] = new PetsZona(3, 8, 38, 41, 18, 6, 100, 0, 0, 0);
        Zonas[14].Pets[3] = new PetsZona(4, 147, 38, 41, 0, 24, 100, 0, 0, 0);
        Zonas[14].Pets[4] = new PetsZona(5, 135, 38, 41, 0, 24, 100, 0, 0, 0);
        Zonas[14].Pets[5] = new PetsZona(6, 98, 38, 41, 0, 24, 100, 0, 0, 0);
        Zonas[14].Pets[6] = new PetsZona(7, 5, 38, 41, 0, 24, 100, 0, 0, 0);
        Zonas[14].Pets[7] = new PetsZona(8, 26, 38, 41, 0, 24, 100, 1, 0, 0);
        Zonas[14].Pets[8] = new PetsZona(9, 9, 38, 41, 18, 6, 50, 0, 0, 0);
        Zonas[14].Pets[9] = new PetsZona(10, 142, 38, 41, 0, 24, 75, 0, 0, 0);
        Zonas[14].Pets[10] = new PetsZona(11, 98, 38, 41, 0, 24, 75, 0, 0, 0);

        Zonas[15] = new Zona(15, "Purple City", 15, 0, 417, 448);
        Zonas[15].ObjetosZona = "16,23,48,58,86,93,98,179,196,219,247,272,288,255,223";

        Zonas[15].Pets[0] = new PetsZona(1, 77, 42, 44, 18, 6, 100, 0, 0, 0);
        Zonas[15].Pets[1] = new PetsZona(2, 52, 42, 44, 0, 24, 100, 0, 0, 0);
        Zonas[15].Pets[2] = new PetsZona(3, 100, 42, 44, 0, 24, 100, 0, 0, 0);
        Zonas[15].Pets[3] = new PetsZona(4, 143, 42, 44, 0, 24, 100, 0, 0, 0);
        Zonas[15].Pets[4] = new PetsZona(5, 152, 42, 44, 0, 24, 75, 0, 0, 0);
        Zonas[15].Pets[5] = new PetsZona(6, 109, 42, 44, 0, 24, 50, 0, 0, 0);
        Zonas[15].Pets[6] = new PetsZona(7, 67, 42, 44, 0, 24, 100, 0, 0, 0);
        Zonas[15].Pets[7] = new PetsZona(8, 124, 42, 44, 0, 24, 75, 0, 0, 0);
        Zonas[15].Pets[8] = new PetsZona(9, 88, 42, 44, 0, 24, 75, 0, 0, 0);
        Zonas[15].Pets[9] = new PetsZona(10, 27, 42, 44, 0, 24, 50, 1, 0, 0);
        Zonas[15].Pets[10] = new PetsZona(11, 14, 42, 44, 0, 24, 100, 0, 0, 0);

        Zonas[16] = new Zona(16, "Red Moon", 16, 0, 449, 480);
        Zonas[16].ObjetosZona = "23,15,8,60,77,99,113,128,148,195,214,228,248,272,284";

        Zonas[16].Pets[0] = new PetsZona(1, 49, 45, 49, 0, 24, 100, 0, 0, 0);
        Zonas[16].Pets[1] = new PetsZona(2, 82, 45, 49, 0, 24, 100, 0, 0, 0);
        Zonas[16].Pets[2] = new PetsZona(3, 40, 45, 49, 0, 24, 75, 0, 0, 0);
        Zonas[16].Pets[3] = new PetsZona(4, 12, 45, 49, 0, 24, 75, 0, 0, 0);
        Zonas[16].Pets[4] = new PetsZona(5, 80, 45, 49, 0, 24, 100, 0, 0, 0);
        Zonas[16].Pets[5] = new PetsZona(6, 83, 45, 49, 0, 24, 100, 0, 0, 0);
        Zonas[16].Pets[6] = new PetsZona(7, 123, 45, 49, 0, 24, 100, 0, 0, 0);
        Zonas[16].Pets[7] = new PetsZona(8, 55, 45, 49, 18, 6, 100, 0, 0, 0);
        Zonas[16].Pets[8] = new PetsZona(9, 127, 45, 49, 0, 24, 25, 0, 0, 0);
        Zonas[16].Pets[9] = new PetsZona(10, 50, 45, 49, 0, 24, 75, 0, 0, 0);
        Zonas[16].Pets[10] = new PetsZona(11, 59, 45, 49, 0, 24, 50, 0, 0, 0);

        Zonas[17] = new Zona(17, "Crystalline", 17, 0, 481, 512);
        Zonas[17].ObjetosZona = "12,16,50,61,62,94,119,149,228,180,161,172,130,99,129,140";

        Zonas[17].Pets[0] = new PetsZona(1, 150, 50, 55, 0, 24, 25, 0, 0, 0);
        Zonas[17].Pets[1] = new PetsZona(2, 105, 50, 55, 0, 24, 100, 0, 0, 0);
        Zonas[17].Pets[2] = new PetsZona(3, 52, 50, 55, 0, 24, 100, 0, 0, 0);
        Zonas[17].Pets[3] = new PetsZona(4, 9, 50, 55, 18, 6, 100, 0, 0, 0);
        Zonas[17].Pets[4] = new PetsZona(5, 48, 50, 55, 0, 24, 75, 0, 0, 0);
        Zonas[17].Pets[5] = new PetsZona(6, 30, 50, 55, 0, 24, 100, 0, 0, 0);
        Zonas[17].Pets[6] = new PetsZona(7, 81, 50, 55, 0, 24, 100, 0, 0, 0);
        Zonas[17].Pets[7] = new PetsZona(8, 149, 50, 55, 0, 24, 50, 0, 0, 0);
        Zonas[17].Pets[8] = new PetsZona(9, 106, 50, 55, 0, 24, 75, 0, 0, 0);
        Zonas[17].Pets[9] = new PetsZona(10, 8, 50, 55, 0, 24, 75, 0, 0, 0);

        Zonas[18] = new Zona(18, "Red Moon Ladders", 18, 0, 513, 544);
        Zonas[18].ObjetosZona = "51,50,49,59,60,61,62,63,79,78,77,196,204,212,220,232,288";

        Zonas[18].Pets[0] = new PetsZona(1, 80, 56, 59, 0, 24, 100, 0, 0, 0);
        Zonas[18].Pets[1] = new PetsZona(2, 83, 56, 59, 0, 24, 100, 0, 0, 0);
        Zonas[18].Pets[2] = new PetsZona(3, 128, 56, 59, 0, 24, 75, 0, 0, 0);
        Zonas[18].Pets[3] = new PetsZona(4, 40, 56, 59, 0, 24, 100, 0, 0, 0);
        Zonas[18].Pets[4] = new PetsZona(5, 125, 56, 59, 0, 24, 25, 0, 0, 0);
        Zonas[18].Pets[5] = new PetsZona(6, 95, 56, 59, 0, 24, 100, 1, 0, 0);
        Zonas[18].Pets[6] = new PetsZona(7, 77, 56, 59, 18, 6, 100, 0, 0, 0);
        Zonas[18].Pets[7] = new PetsZona(8, 103, 56, 59, 0, 24, 50, 0, 0, 0);
        Zonas[18].Pets[8] = new PetsZona(9, 12, 56, 59, 0, 24, 75, 0, 0, 0);
        Zonas[18].Pets[9] = new PetsZona(10, 50, 56, 59, 0, 24, 75, 0, 0, 0);

        Zonas[19] = new Zona(19, "Toxic Waste", 19, 0, 545, 576);
        Zonas[19].ObjetosZona = "253,185,186,124,115,70,72,86,54,23,44,71,92,97";

        Zonas[19].Pets[0] = new PetsZona(1, 1, 60, 63, 0, 24, 100, 0, 0, 0);
        Zonas[19].Pets[1] = new PetsZona(2, 57, 60, 63, 18, 6, 100, 0, 0, 0);
        Zonas[19].Pets[2] = new PetsZona(3, 155, 60, 63, 0, 24, 100, 0, 0, 0);
        Zonas[19].Pets[3] = new PetsZona(4, 2, 60, 63, 0, 24, 75, 0, 0, 0);
        Zonas[19].Pets[4] = new PetsZona(5, 81, 60, 63, 0, 24, 100, 0, 0, 0);
        Zonas[19].Pets[5] = new PetsZona(6, 136, 60, 63, 0, 24, 100, 0, 0, 0);
        Zonas[19].Pets[6] = new PetsZona(7, 16, 60, 63, 0, 24, 50, 0, 0, 0);
        Zonas[19].Pets[7] = new PetsZona(8, 93, 60, 63, 0, 24, 25, 0, 0, 0);
        Zonas[19].Pets[8] = new PetsZona(9, 109, 60, 63, 0, 24, 75, 0, 0, 0);
        Zonas[19].Pets[9] = new PetsZona(10, 32, 60, 63, 0, 24, 75, 0, 0, 0);
        Zonas[19].Pets[10] = new PetsZona(11, 36, 60, 63, 0, 24, 100, 1, 0, 0);

        Zonas[20] = new Zona(20, "Cave", 20, 0, 577, 608);
        Zonas[20].ObjetosZona = "23,73,86,102,137,154,169,181,182,197,198,245,246,247,289";

        Zonas[20].Pets[0] = new PetsZona(1, 85, 64, 67, 0, 24, 100, 0, 0, 0);
        Zonas[20].Pets[1] = new PetsZona(2, 24, 64, 67, 0, 24, 100, 1, 0, 0);
        Zonas[20].Pets[2] = new PetsZona(3, 48, 64, 67, 0, 24, 100, 0, 0, 0);
        Zonas[20].Pets[3] = new PetsZona(4, 4, 64, 67, 0, 24, 100, 0, 0, 0);
        Zonas[20].Pets[4] = new PetsZona(5, 70, 64, 67, 0, 24, 50, 0, 0, 0);
        Zonas[20].Pets[5] = new PetsZona(6, 2, 64, 67, 0, 24, 100, 0, 0, 0);
        Zonas[20].Pets[6] = new PetsZona(7, 62, 64, 67, 18, 6, 75, 0, 0, 0);
        Zonas[20].Pets[7] = new PetsZona(8, 34, 64, 67, 0, 24, 100, 0, 0, 0);
        Zonas[20].Pets[8] = new PetsZona(9, 114, 64, 67, 0, 24, 50, 0, 0, 0);
        Zonas[20].Pets[9] = new PetsZona(10, 106, 64, 67, 0, 24, 75, 0, 0, 0);
        Zonas[20].Pets[10] = new PetsZona(11, 18, 64, 67, 0, 24, 75, 1, 0, 0);

        Zonas[21] = new Zona(21, "Sandbags", 21, 0, 609, 640);
        Zonas[21].ObjetosZona = "146,133,123,122,73,74,55,45";

        Zonas[21].Pets[0] = new PetsZona(1, 44, 68, 71, 0, 24, 100, 0, 0, 0);
        Zonas[21].Pets[1] = new PetsZona(2, 121, 68, 71, 0, 24, 100, 0, 0, 0);
        Zonas[21].Pets[2] = new PetsZona(3, 124, 68, 71, 0, 24, 75, 0, 0, 0);
        Zonas[21].Pets[3] = new PetsZona(4, 67, 68, 71, 0, 24, 100, 0, 0, 0);
        Zonas[21].Pets[4] = new PetsZona(5, 146, 68, 71, 0, 24, 100, 0, 0, 0);
        Zonas[21].Pets[5] = new PetsZona(6, 45, 68, 71, 0, 24, 100, 0, 0, 0);
        Zonas[21].Pets[6] = new PetsZona(7, 136, 68, 71, 18, 6, 100, 0, 0, 0);
        Zonas[21].Pets[7] = new PetsZona(8, 153, 68, 71, 0, 24, 25, 0, 0, 0);
        Zonas[21].Pets[8] = new PetsZona(9, 152, 68, 71, 0, 24, 75, 0, 0, 0);
        Zonas[21].Pets[9] = new PetsZona(10, 14, 68, 71, 0, 24, 75, 0, 0, 0);
        Zonas[21].Pets[10] = new PetsZona(11, 88, 68, 71, 0, 24, 75, 0, 0, 0);
        Zonas[21].Pets[11] = new PetsZona(12, 53, 68, 71, 0, 24, 50, 0, 0, 0);

        Zonas[22] = new Zona(22, "Gymnasium", 22, 0, 641, 672);
        Zonas[22].ObjetosZona = "163,145,144,15,23,20,135,134,281,282,257,261,285";

        Zonas[22].Pets[0] = new PetsZona(1, 140, 72, 75, 0, 24, 100, 0, 0, 0);
        Zonas[22].Pets[1] = new PetsZona(2, 16, 72, 75, 0, 24, 100, 0, 0, 0);
        Zonas[22].Pets[2] = new PetsZona(3, 85, 72, 75, 0, 24, 100, 0, 0, 0);
        Zonas[22].Pets[3] = new PetsZona(4, 155, 72, 75, 0, 24, 100, 0, 0, 0);
        Zonas[22].Pets[4] = new PetsZona(5, 55, 72, 75, 18, 6, 100, 0, 0, 0);
        Zonas[22].Pets[5] = new PetsZona(6, 132, 72, 75, 0, 24, 75, 0, 0, 0);
        Zonas[22].Pets[6] = new PetsZona(7, 146, 72, 75, 0, 24, 100, 0, 0, 0);
        Zonas[22].Pets[7] = new PetsZona(8, 116, 72, 75, 0, 24, 50, 0, 0, 0);
        Zonas[22].Pets[8] = new PetsZona(9, 126, 72, 75, 0, 24, 25, 0, 0, 0);
        Zonas[22].Pets[9] = new PetsZona(10, 141, 72, 75, 0, 24, 75, 0, 0, 0);
        Zonas[22].Pets[10] = new PetsZona(11, 75, 72, 75, 0, 24, 75, 0, 0, 0);
        Zonas[22].Pets[11] = new PetsZona(12, 111, 72, 75, 0, 24, 75, 1, 0, 0);

        Zonas[23] = new Zona(23, "Lab", 23, 0, 673, 704);
        Zonas[23].ObjetosZona = "286,217,48,229,9,15,277,55,53,225,226";

        Zonas[23].Pets[0] = new PetsZona(1, 73, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[1] = new PetsZona(2, 7, 76, 79, 0, 24, 75, 0, 0, 0);
        Zonas[23].Pets[2] = new PetsZona(3, 80, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[3] = new PetsZona(4, 124, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[4] = new PetsZona(5, 61, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[5] = new PetsZona(6, 113, 76, 79, 0, 24, 75, 0, 0, 0);
        Zonas[23].Pets[6] = new PetsZona(7, 33, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[7] = new PetsZona(8, 74, 76, 79, 0, 24, 100, 0, 0, 0);
        Zonas[23].Pets[8] = new PetsZona(9, 93, 76, 79, 0, 24, 75, 0, 0, 0);
        Zonas[23].Pets[9] = new PetsZona(10, 29, 76, 79, 0, 24, 75, 1, 0, 0);
        Zonas[23].Pets[10] = new PetsZona(11, 28, 76, 79, 6, 18, 25, 1, 0, 0);

        Zonas[24] = new Zona(24, "Control Room", 24, 0, 705, 736);
        Zonas[24].ObjetosZona = "23,15,47,85,95,155,261,262,263,193,194,195";

        Zonas[24].Pets[0] = new PetsZona(1, 109, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[1] = new PetsZona(2, 121, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[2] = new PetsZona(3, 67, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[3] = new PetsZona(4, 146, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[4] = new PetsZona(5, 58, 80, 83, 0, 24, 75, 0, 0, 0);
        Zonas[24].Pets[5] = new PetsZona(6, 31, 80, 83, 0, 24, 50, 0, 0, 0);
        Zonas[24].Pets[6] = new PetsZona(7, 53, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[7] = new PetsZona(8, 45, 80, 83, 0, 24, 100, 0, 0, 0);
        Zonas[24].Pets[8] = new PetsZona(9, 153, 80, 83, 0, 24, 50, 0, 0, 0);
        Zonas[24].Pets[9] = new PetsZona(10, 71, 80, 83, 0, 24, 75, 0, 0, 0);
        Zonas[24].Pets[10] = new PetsZona(11, 124, 80, 83, 0, 24, 75, 0, 0, 0);
        Zonas[24].Pets[11] = new PetsZona(12, 120, 80, 83, 0, 24, 75, 0, 0, 0);

        Zonas[25] = new Zona(25, "Blue Moon Dawn", 25, 0, 737, 768);
        Zonas[25].ObjetosZona = "23,17,59,77,114,141,168,215,227,187,128,273,301,291,266";

        Zonas[25].Pets[0] = new PetsZona(1, 40, 84, 86, 0, 24, 100, 0, 0, 0);
        Zonas[25].Pets[1] = new PetsZona(2, 78, 84, 86, 18, 6, 100, 0, 0, 0);
        Zonas[25].Pets[2] = new PetsZona(3, 103, 84, 86, 0, 24, 100, 0, 0, 0);
        Zonas[25].Pets[3] = new PetsZona(4, 50, 84, 86, 0, 24, 100, 0, 0, 0);
        Zonas[25].Pets[4] = new PetsZona(5, 80, 84, 86, 0, 24, 100, 0, 0, 0);
        Zonas[25].Pets[5] = new PetsZona(6, 119, 84, 86, 0, 24, 50, 0, 0, 0);
        Zonas[25].Pets[6] = new PetsZona(7, 58, 84, 86, 0, 24, 100, 0, 0, 0);
        Zonas[25].Pets[7] = new PetsZona(8, 128, 84, 86, 0, 24, 75, 0, 0, 0);
        Zonas[25].Pets[8] = new PetsZona(9, 12, 84, 86, 0, 24, 75, 0, 0, 0);
        Zonas[25].Pets[9] = new PetsZona(10, 125, 84, 86, 0, 24, 75, 0, 0, 0);

        Zonas[26] = new Zona(26, "Electric Fence", 26, 0, 769, 800);
        Zonas[26].ObjetosZona = "51,61,62,79,80,94,99,104,114,120";

        Zonas[26].Pets[0] = new PetsZona(1, 92, 87, 89, 6, 18, 75, 1, 0, 0);
        Zonas[26].Pets[1] = new PetsZona(2, 148, 87, 89, 0, 24, 100, 0, 0, 0);
        Zonas[26].Pets[2] = new PetsZona(3, 6, 87, 89, 0, 24, 100, 0, 0, 0);
        Zonas[26].Pets[3] = new PetsZona(4, 30, 87, 89, 0, 24, 100, 0, 0, 0);
        Zonas[26].Pets[4] = new PetsZona(5, 45, 87, 89, 0, 24, 100, 0, 0, 0);
        Zonas[26].Pets[5] = new PetsZona(6, 144, 87, 89, 0, 24, 100, 0, 0, 0);
        Zonas[26].Pets[6] = new PetsZona(7, 29, 87, 89, 0, 24, 75, 1, 0, 0);
        Zonas[26].Pets[7] = new PetsZona(8, 37, 87, 89, 0, 24, 50, 1, 0, 0);
        Zonas[26].Pets[8] = new PetsZona(9, 117, 87, 89, 0, 24, 50, 0, 0, 0);
        Zonas[26].Pets[9] = new PetsZona(10, 125, 87, 89, 0, 24, 75, 0, 0, 0);

        Zonas[27] = new Zona(27, "Jungle Stone", 27, 0, 801, 832);
        Zonas[27].ObjetosZona = "14,15,8,116,110,164,166,178,242,265,297,221";

        Zonas[27].Pets[0] = new PetsZona(1, 96, 90, 92, 0, 24, 100, 1, 0, 0);
        Zonas[27].Pets[1] = new PetsZona(2, 22, 90, 92, 0, 24, 100, 1, 0, 0);
        Zonas[27].Pets[2] = new PetsZona(3, 112, 90, 92, 0, 24, 100, 1, 0, 0);
        Zonas[27].Pets[3] = new PetsZona(4, 130, 90, 92, 0, 24, 100, 0, 0, 0);
        Zonas[27].Pets[4] = new PetsZona(5, 78, 90, 92, 18, 6, 100, 0, 0, 0);
        Zonas[27].Pets[5] = new PetsZona(6, 118, 90, 92, 0, 24, 25, 0, 0, 0);
        Zonas[27].Pets[6] = new PetsZona(7, 122, 90, 92, 0, 24, 75, 0, 0, 0);
        Zonas[27].Pets[7] = new PetsZona(8, 92, 90, 92, 0, 24, 75, 1, 0, 0);
        Zonas[27].Pets[8] = new PetsZona(9, 138, 90, 92, 0, 24, 75, 0, 0, 0);
        Zonas[27].Pets[9] = new PetsZona(10, 156, 90, 92, 18, 6, 75, 0, 0, 0);

        Zonas[28] = new Zona(28, "Stone Statue", 28, 0, 833, 864);
        Zonas[28].ObjetosZona = "10,46,52,53,54,87,97,101,126,233,234,125,170,169";

        Zonas[28].Pets[0] = new PetsZona(1, 40, 93, 95, 0, 24, 100, 0, 0, 0);
        Zonas[28].Pets[1] = new PetsZona(2, 118, 93, 95, 0, 24, 25, 0, 0, 0);
        Zonas[28].Pets[2] = new PetsZona(3, 136, 93, 95, 0, 24, 100, 0, 0, 0);
        Zonas[28].Pets[3] = new PetsZona(4, 130, 93, 95, 0, 24, 100, 0, 0, 0);
        Zonas[28].Pets[4] = new PetsZona(5, 53, 93, 95, 0, 24, 100, 0, 0, 0);
        Zonas[28].Pets[5] = new PetsZona(6, 112, 93, 95, 0, 24, 100, 1, 0, 0);
        Zonas[28].Pets[6] = new PetsZona(7, 29, 93, 95, 18, 6, 50, 1, 0, 0);
        Zonas[28].Pets[7] = new PetsZona(8, 153, 93, 95, 0, 24, 75, 0, 0, 0);
        Zonas[28].Pets[8] = new PetsZona(9, 144, 93, 95, 0, 24, 75, 0, 0, 0);
        Zonas[28].Pets[9] = new PetsZona(10, 101, 93, 95, 0, 24, 75, 0, 0, 0);

        Zonas[29] = new Zona(29, "Hall of Gold Statues", 29, 0, 865, 896);
        Zonas[29].ObjetosZona = "12,23,57,65,84,131,161,204,228,247,218,217,219";

        Zonas[29].Pets[0] = new PetsZona(1, 107, 96, 98, 0, 24, 100, 0, 0, 0);
        Zonas[29].Pets[1] = new PetsZona(2, 53, 96, 98, 0, 24, 100, 0, 0, 0);
        Zonas[29].Pets[2] = new PetsZona(3, 122, 96, 98, 0, 24, 50, 0, 0, 0);
        Zonas[29].Pets[3] = new PetsZona(4, 30, 96, 98, 0, 24, 100, 0, 0, 0);
        Zonas[29].Pets[4] = new PetsZona(5, 32, 96, 98, 0, 24, 100, 0, 0, 0);
        Zonas[29].Pets[5] = new PetsZona(6, 101, 96, 98, 0, 24, 100, 0, 0, 0);
        Zonas[29].Pets[6] = new PetsZona(7, 134, 96, 98, 0, 24, 75, 0, 0, 0);
        Zonas[29].Pets[7] = new PetsZona(8, 55, 96, 98, 18, 6, 100, 0, 0, 0);
        Zonas[29].Pets[8] = new PetsZona(9, 150, 96, 98, 0, 24, 25, 0, 0, 0);
        Zonas[29].Pets[9] = new PetsZona(10, 28, 96, 98, 18, 6, 75, 1, 0, 0);
        Zonas[29].Pets[10] = new PetsZona(11, 158, 96, 98, 0, 24, 75, 0, 0, 0);

        // Zone 30 is the last one written, matching both the 31-slot array and the cap of 30 in
        // AddZone.
        Zonas[30] = new Zona(30, "Catwalk in the Sky", 30, 0, 897, 928);
        Zonas[30].ObjetosZona = "42,52,69,70,89";

        Zonas[30].Pets[0] = new PetsZona(1, 160, 98, 100, 6, 18, 100, 0, 0, 0);
        Zonas[30].Pets[1] = new PetsZona(2, 71, 98, 100, 0, 24, 100, 0, 0, 0);
        Zonas[30].Pets[2] = new PetsZona(3, 78, 98, 100, 18, 6, 100, 0, 0, 0);
        Zonas[30].Pets[3] = new PetsZona(4, 25, 98, 100, 0, 24, 75, 1, 0, 0);
        Zonas[30].Pets[4] = new PetsZona(5, 144, 98, 100, 0, 24, 100, 0, 0, 0);
        Zonas[30].Pets[5] = new PetsZona(6, 125, 98, 100, 0, 24, 100, 0, 0, 0);
        Zonas[30].Pets[6] = new PetsZona(7, 58, 98, 100, 0, 24, 100, 0, 0, 0);
        Zonas[30].Pets[7] = new PetsZona(8, 81, 98, 100, 0, 24, 75, 0, 0, 0);
        Zonas[30].Pets[8] = new PetsZona(9, 113, 98, 100, 0, 24, 50, 0, 0, 0);
        Zonas[30].Pets[9] = new PetsZona(10, 120, 98, 100, 0, 24, 75, 0, 0, 0);
        Zonas[30].Pets[10] = new PetsZona(11, 128, 98, 100, 0, 24, 75, 0, 0, 0);
        Zonas[30].Pets[11] = new PetsZona(12, 156, 98, 100, 0, 24, 50, 0, 0, 0);

        // Sorting comes last because it moves zones between slots; afterwards a zone's slot need
        // not equal its Id, which is why getZonaF exists to map one to the other.
        OrdenarZonas();
    }

    /// <summary>
    /// Keeps a high-water mark of the largest Needed among zones passed in. A missing key counts as
    /// 0 and the value is written only when it grows: with 12 stored, a zone needing 8 changes
    /// nothing, while one needing 20 stores 20.
    /// </summary>
    public static void GuardarMaximaZonaVista(int IdZona)
    {
        int aux = 0;
        if (PlayerPrefs.HasKey("MaxVictoriasConocidas"))
        {
            aux = PlayerPrefs.GetInt("MaxVictoriasConocidas");
        }
        Zona z = getZonaWithID(IdZona);
        if (z.Needed > aux) PlayerPrefs.SetInt("MaxVictoriasConocidas", z.Needed);
    }

    /// <summary>
    /// A zone counts as visitable once its Needed is no higher than the stored mark, so recording
    /// one zone unlocks every zone with an equal or lower requirement. With a mark of 20, a zone
    /// needing 20 gives true and one needing 21 gives false; with no key saved, only zones needing
    /// 0 or less pass.
    /// </summary>
    public static bool PuedoVisitar(int IdZona)
    {
        int aux = 0;
        if (PlayerPrefs.HasKey("MaxVictoriasConocidas"))
        {
            aux = PlayerPrefs.GetInt("MaxVictoriasConocidas");
        }
        Zona z = getZonaWithID(IdZona);
        if (z.Needed <= aux) return true;
        else return false;
    }

    // Zonas is sorted by Needed, so the last visitable zone is the furthest one seen.
    public static int MaximaZonaVisitada()
    {
        int Maxima = 0;
        for (int i = 1; i < Zonas.Length; i++)
        {
            // Starting at 1 skips the placeholder slot; each later match overwrites the earlier
            // one, and the result stays 0 when no zone passes.
            if (Zonas[i].Id != 0 && PuedoVisitar(Zonas[i].Id)) Maxima = Zonas[i].Id;
        }
        return Maxima;
    }

    // Same current map as DistanciaConZonaActual, as a zone Id.
    public static int DameZonaActual()
    {
        // A MapaId of 0 falls through to the saved map, and with no save to map 1, which lies in
        // zone 1's range.
        if (AventuraManager.MapaId != 0) return GetIdZona(AventuraManager.MapaId);
        return GetIdZona(PlayerPrefs.HasKey("Terapets2MapaActual") ? PlayerPrefs.GetInt("Terapets2MapaActual") : 1);
    }

    /// <summary>
    /// Counts the zone steps between the player's current zone and Zona2, which is a zone Id. The
    /// current map comes from AventuraManager.MapaId when it is nonzero, otherwise from the saved
    /// map, otherwise map 1.
    /// </summary>
    public static int DistanciaConZonaActual(int Zona2)
    {
        int Zona1;
        if (AventuraManager.MapaId != 0)
        {
            Zona1 = AventuraManager.MapaId;
        }
        else
        {
            PlayerPrefs.GetInt("Terapets2MapaActual");

            if (PlayerPrefs.HasKey("Terapets2MapaActual"))
            {
                Zona1 = PlayerPrefs.GetInt("Terapets2MapaActual");
            }
            else Zona1 = 1;
        }

        // From here on Zona1 holds a zone Id rather than a map number; a map outside every range
        // gives -1, for which getZonaWithID finds no zone.
        Zona1 = GetIdZona(Zona1);
        Debug.Log("ZONA ACTUAL " + Zona1);
        Debug.Log("ZONA QUE VOY " + Zona2);
        Debug.Log("ZonesManager.getZonaWithID(Zona1)" + ZonesManager.getZonaWithID(Zona1));

        int ZonaMax;
        int ZonaMin;
        // The ends are ordered by Needed rather than by Id, so swapping the two zones gives the
        // same result.
        if (ZonesManager.getZonaWithID(Zona1).Needed > ZonesManager.getZonaWithID(Zona2).Needed)
        {
            ZonaMax = Zona1;
            ZonaMin = Zona2;
        }
        else
        {
            ZonaMax = Zona2;
            ZonaMin = Zona1;
        }

        // Starts at 1 and adds one for each zone whose Needed lies strictly between the two ends.
        // With ends at Needed 10 and 40 and zones at 20 and 30 between them, the result is 3. The
        // same zone and two adjacent zones both give 1, and zones sharing an end's Needed are not
        // counted.
        int Distancia = 1;
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (ZonesManager.Zonas[i].Id != 0 && ZonesManager.Zonas[i].Needed < ZonesManager.getZonaWithID(ZonaMax).Needed
                && ZonesManager.Zonas[i].Needed > ZonesManager.getZonaWithID(ZonaMin).Needed)
            {
                Distancia++;
            }
        }

        return Distancia;
    }

    /// <summary>
    /// Matches only the first map of a range, unlike GetIdZona: with zone 2 starting at map 17, map
    /// 17 gives 2 while map 18 gives -1.
    /// </summary>
    public static int GetIdInicio(int id)
    {
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id != 0 && id == Zonas[i].ZonaInicio) return Zonas[i].Id;
        }
        return -1;
    }

    /// <summary>
    /// Returns the Id of the first zone, from slot 1 on, whose inclusive range holds the map
    /// number. Map 70 lies in 65 to 96 and gives 4; map 0, or any map above the last range, gives
    /// -1.
    /// </summary>
    public static int GetIdZona(int id)
    {
        for (int i = 1; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id != 0 && (id >= Zonas[i].ZonaInicio && id <= Zonas[i].ZonaFin))
            {
                return Zonas[i].Id;
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns the first slot from 1 on whose Needed does not exceed victorias. With the array
    /// sorted ascending, that is slot 1 whenever victorias reaches slot 1's requirement. When no
    /// slot qualifies, the loop runs out and Zonas.Length, 31 after LeerXML, is returned, which is
    /// not a valid index.
    /// </summary>
    public static int getGoodKeyZone(int victorias)
    {
        int inicio = 1, total = 0, i;
        i = 1;
        for (i = 1; i < Zonas.Length; i++)
        {
            if (victorias >= Zonas[i].Needed)
            {
                return i;
            }
            total++;
        }
        return i;
    }

    /// <summary>
    /// Indexes by slot, not by Id; after OrdenarZonas the two need not agree.
    /// </summary>
    private static Zona GetZona(int zone)
    {
        return Zonas[zone];
    }

    /// <summary>
    /// Bubble sort into ascending Needed, making Zonas.Length full passes over adjacent pairs. A
    /// pair swaps only when both Ids are nonzero and the left zone needs strictly more, so zones
    /// with equal Needed keep their order. Any slot with Id 0 never moves and is never swapped
    /// across, so it splits the array into runs that are sorted separately.
    /// </summary>
    private static void OrdenarZonas()
    {
        bool ordenado = true;
        ordenado = false;
        for (int c = 0; c < (Zonas.Length); c++)
            for (int d = 0; d < Zonas.Length - 1; d++)
            {
                if (Zonas[d].Id != 0 && Zonas[d + 1].Id != 0 && (Zonas[d].Needed) > (Zonas[d + 1].Needed))
                {
                    ordenado = true;
                    Zona temp = Zonas[d + 1];
                    Zonas[d + 1] = Zonas[d];
                    Zonas[d] = temp;
                }
            }
    }

    /// <summary>
    /// Comparer-style result in descending order: -1 when a needs more than b, 0 when they are
    /// equal, 1 otherwise, the reverse of the order OrdenarZonas produces.
    /// </summary>
    private static int compareIntZones(Zona a, Zona b)
    {
        if (a.Needed > b.Needed)
            return -1;
        if (a.Needed == b.Needed)
            return 0;
        return 1;
    }



    /// <summary>
    /// The scan covers every slot. Returns null when no zone has this Id, and callers here
    /// read .Id or .Needed directly from the result.
    /// </summary>
    public static Zona getZonaWithID(int id)
    {
        // Slot 0 is scanned too, so asking for Id 0 returns the first slot whose Id is 0.
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id == id)
            {
                return Zonas[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the zone in the slot after the one holding id, which after sorting is the zone with
    /// the next-higher or equal Needed. The loop stops before the last slot, so the last zone and
    /// an unknown Id both give null.
    /// </summary>
    public static Zona getZonaWithIDSiguiente(int id)
    {
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            // Both bound tests hold for every i the loop reaches, so only the Id test decides the
            // match.
            if (Zonas[i].Id == id && (i - 1) < (Zonas.Length - 1) && (i + 1) <= (Zonas.Length - 1))
            {

                return Zonas[i + 1];
            }
        }
        return null;
    }

    /// <summary>
    /// Maps a zone Id to its slot index, or to -1 when absent; callers must check for -1 before
    /// using the result as an index.
    /// </summary>
    public static int getZonaF(int id)
    {
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id == id)
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// Returns the slot after the one holding id; from the last slot it wraps to 0, and an unknown
    /// id gives -1.
    /// </summary>
    public static int getZonaFSiguiente(int id)
    {
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id == id)
            {
                if ((i + 1) > (Zonas.Length - 1))
                {
                    return 0;
                }
                else
                    return (i + 1);
            }
        }
        return -1;
    }
    /// <summary>
    /// Returns the slot before the one holding id, never below 1: slots 0, 1 and 2 all give 1, slot
    /// 5 gives 4, and an unknown id gives -1.
    /// </summary>
    public static int getZonaFAnterior(int id)
    {
        for (int i = 0; i < Zonas.Length; i++)
        {
            if (Zonas[i].Id == id)
            {
                if ((i - 1) <= 1)
                {
                    return 1;
                }
                else
                    return (i - 1);
            }
        }

        return -1;
    }

    /// <summary>
    /// Finds where a pet can be met outside fights, meaning the first entry whose pet number
    /// matches IdPet and is not OnlyFight, skipping entries with id 0. The result is the slot index
    /// of that zone, not its Id, or -1 when nothing matches.
    /// </summary>
    public static int DameZonaEstePet(int IdPet)
    {
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            for (int j = 0; j < Zonas[i].Pets.Length - 1; j++)
            {
                if (Zonas[i].Pets[j].id != 0
                    && Zonas[i].Pets[j].Pet.id_pet == IdPet
                    && !Zonas[i].Pets[j].OnlyFight)
                {
                    return i;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Runs the same search as DameZonaEstePet but returns the matched entry's DameRareza(). When
    /// no catchable entry exists, the fallback is 3 with YaLoTengo set and 0 without it.
    /// </summary>
    public static int DameRarezaEstePet(int IdPet, bool YaLoTengo=false)
    {
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            for (int j = 0; j < Zonas[i].Pets.Length - 1; j++)
            {
                if (Zonas[i].Pets[j].id != 0
                    && Zonas[i].Pets[j].Pet.id_pet == IdPet
                    && !Zonas[i].Pets[j].OnlyFight)
                {
                    return Zonas[i].Pets[j].DameRareza();
                }
            }
        }
        if (YaLoTengo) return 3;
        else return 0;
    }

    /// <summary>
    /// Runs the same search again but never returns null: when nothing matches, a new default
    /// PetsZona comes back, so callers need no null check but must recognise the default by its
    /// field values.
    /// </summary>
    public static PetsZona DamePetZona(int IdPet)
    {
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            for (int j = 0; j < Zonas[i].Pets.Length - 1; j++)
            {
                if (Zonas[i].Pets[j].id != 0
                    && Zonas[i].Pets[j].Pet.id_pet == IdPet
                    && !Zonas[i].Pets[j].OnlyFight)
                {
                    return Zonas[i].Pets[j];
                }
            }
        }
        PetsZona pz = new PetsZona();
        return pz;
    }

    public static void Update()
    {

    }

    /// <summary>
    /// Writes to the log, for one zone's explore pets with a nonzero pet number, the mean base
    /// experience, the mean mid-level and the sum of base experience times mid-level. One pet with
    /// exp_base 10 and levels 3 to 5 adds 10 to Media, 4 to nivelMedia and 40 to total.
    /// </summary>
    private static void GetExpMedia(int Zona)
    {
        Zona zona = getZonaWithID(Zona);
        int Ok = 0;
        int Media = 0;
        int nivelMedia = 0;
        int total = 0;
        PetsZona[] petsZ = zona.getPetsZone(0, "explore");
        for (int i = 0; i < petsZ.Length; i++)
        {
            if (petsZ[i].Pet.id_pet != 0)
            {
                Media += (petsZ[i].Pet.exp_base);
                nivelMedia += (int)Mathf.Round((petsZ[i].Level_Min + petsZ[i].Level_Max) / 2);
                total += petsZ[i].Pet.exp_base * (int)Mathf.Round((petsZ[i].Level_Min + petsZ[i].Level_Max) / 2);
                Ok++;

            }
        }

        // Media / Ok and nivelMedia / Ok are integer divisions, so any fraction is dropped before
        // Mathf.Round receives the value.
        Debug.Log("MEDIA ZONA " + zona.Id + " exp=" + Mathf.Round(Media / Ok) + " nivel_media=" + Mathf.Round(nivelMedia / Ok) + " TODO=" + Mathf.Round(total));

    }



    public static void dibujarZonas()
    {


    }

    //SacarLasZonasYaObservadas 
    public static void AddZone()
    {
        // Moves one slot forward and takes the Id found there as the furthest zone. The cap of 30,
        // the last slot of the 31-slot array, turns later calls into no-ops.
        if (UltimaZonaActiva < 30)
        {
            UltimaZonaActiva++;
            UltimaZonaa = Zonas[UltimaZonaActiva].Id;
            Zona Siguiente = getZonaWithIDSiguiente(UltimaZonaa);
            // At slot 30 no zone follows, so SiguienteZonaNiebla keeps its earlier value.
            if (Siguiente != null) SiguienteZonaNiebla = Siguiente.Id;
            // What gets saved is the slot index, not the Id.
            PlayerPrefs.SetInt("AdventuresOfTerapets2UltimaZOna", UltimaZonaActiva);
        }
    }

    //-- IluminarZonasdesbloqueadas 
    private static void IluminarZonas()
    {
        // Plays the button animation for each slot from getZonaF(UltimaZonaActiva) onward and
        // stops it for earlier slots. getZonaF reads its argument as an Id, and when no zone has
        // that Id it returns -1, so every button plays.
        for (int i = 1; i < Zonas.Length - 1; i++)
        {
            if (Zonas[i].Id != 0 && i >= getZonaF(UltimaZonaActiva))
            {
                // Buttons are located by the path BtnZonas plus slot, then the Id and #Zones;
                // GameObject.Find returns null when nothing has that path, so the scene must hold
                // a button for each slot with a nonzero Id, named in sorted slot order.
                GameObject Zono = GameObject.Find("BtnZonas" + i + "/" + Zonas[i].Id + "#Zones");
                Zono.animation.Play("BotonesZonas");
            }
            else
            {
                if (Zonas[i].Id != 0)
                {
                    GameObject Zono = GameObject.Find("BtnZonas" + i + "/" + Zonas[i].Id + "#Zones");
                    Zono.animation.Stop();
                }
            }
        }
    }



    //--Destroying The Sprites for a New Start 
    public static void borrarZonas()
    {
        // Slots with Id 0 are skipped, so only real zones have their sprites removed.
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            if (Zonas[i].Id != 0)
            {
                Zonas[i].RemoveSpriteZone();
            }
        }
    }

    /// <summary>
    /// Walks the slots in sorted order and, for each zone the player qualifies for by both
    /// victories and distinct pets, reads its button's y and calls LastZone; the last qualifying
    /// zone therefore decides both UltimaZonaa and Posicion.
    /// </summary>
    private static void MoveUltimaZona()
    {
        float Posicion = 0;
        for (int i = 0; i < Zonas.Length - 1; i++)
        {
            if (Zonas[i].Id != 0 && UsersManager.Player.victorias >= Zonas[i].Needed && UsersManager.Player.getnumberDistincPets() >= Zonas[i].getMinimoPets())
            {
                GameObject B;
                // The button name uses the slot index, so button names must follow sorted slot
                // order.
                B = GameObject.Find("BtnZonas" + i);
                Posicion = B.transform.position.y;
                LastZone(Zonas[i].Id);
            }
        }
        // Clamps the target y to the range -48.7 to 0: a button at -20 gives -20, one at 5 gives
        // 0, and one at -60 gives -48.7. With no qualifying zone, Posicion stays 0 and y becomes
        // 0.
        if (Posicion > 0) y = 0;
        else if (Posicion < -48.7f) y = -48.7f;
        else y = Posicion;
    }

    //-- Metodo para actualizar la última zona 
    public static void LastZone(int MyId)
    {
        // Sets the furthest zone Id and refreshes SiguienteZonaNiebla; when MyId is the last zone
        // or unknown, the next-zone Id keeps its old value.
        UltimaZonaa = MyId;
        Zona Siguiente = getZonaWithIDSiguiente(UltimaZonaa);
        if (Siguiente != null) SiguienteZonaNiebla = Siguiente.Id;
    }

    //-- Metodo para mostrar botones de batalla en el mapa 

    public static void CalcularUltimaPantalla()
    {
        // A missing next zone counts as needing 0 victories and 0 pets.
        Zona Siguiente = getZonaWithIDSiguiente(UltimaZonaa);
        int VictoriasSiguiente = Siguiente != null ? Siguiente.Needed : 0;
        int VictoriasYo = UsersManager.Player.victorias;

        int MinPetsSiguiente = Siguiente != null ? Siguiente.getMinimoPets() : 0;
        int PetsYo = UsersManager.Player.getnumberDistincPets();

        VictoriasPantallaFinal = false;
        PetsPantallaFinal = false;
        SoloPuedesExplorar = false;
        SoloPuedesLuchar = false;
        SoloPuedesLuchar = false;
        SoloPuedesExplorar = false;

        // Fires one victory before the next zone's requirement, and only while UltimaZonaa sits in
        // slot 1 or later. If the next zone needs 20, a player with 19 victories gets both flags
        // set, while 18 or 20 leaves them false. Without a next zone the target is -1, so for a
        // non-negative count only the check below can fire.
        if (getZonaF(UltimaZonaa) >= 1 && VictoriasYo == (VictoriasSiguiente - 1))
        {
            VictoriasPantallaFinal = true;
            SoloPuedesLuchar = true;
        }

        // A separate trigger: a victory count equal to JuegoManager.VictoriasUltimaPantalla sets
        // the same two flags, whatever the next zone needs.
        if (UsersManager.Player.victorias == JuegoManager.VictoriasUltimaPantalla)
        {
            VictoriasPantallaFinal = true;
            SoloPuedesLuchar = true;
        }
    }


    /// <summary>
    /// Returns the two conditions of CalcularUltimaPantalla as a value, -1 when either holds and 0
    /// otherwise, without checking which slot UltimaZonaa occupies.
    /// </summary>
    public static int CalcularUltimaPantallaBatalla()
    {
        Zona Siguiente = getZonaWithIDSiguiente(UltimaZonaa);
        int VictoriasSiguiente = Siguiente != null ? Siguiente.Needed : 0;
        int VictoriasYo = UsersManager.Player.victorias;
        if (VictoriasYo == (VictoriasSiguiente - 1) ||
            VictoriasYo == JuegoManager.VictoriasUltimaPantalla)
            return -1;
        else return 0;
    }

    /// <summary>
    /// Shifted by one from the checks above, later for the next zone and earlier for the last
    /// screen. If the next zone needs 20, it is true at exactly 20 victories; with
    /// VictoriasUltimaPantalla at 50, it is true at 49.
    /// </summary>
    public static bool UltimaPantallaEnemigo()
    {
        Zona Siguiente = getZonaWithIDSiguiente(UltimaZonaa);
        int VictoriasSiguiente = Siguiente != null ? Siguiente.Needed : 0;
        int VictoriasYo = UsersManager.Player.victorias;
        if (VictoriasYo == (VictoriasSiguiente) ||
            VictoriasYo == JuegoManager.VictoriasUltimaPantalla - 1)
            return true;
        else return false;
    }

    /// <summary>
    /// Sends OnMouseDown to the Historia1 object's HistoriaManager, then moves the object to the
    /// main camera's position with z set to -6. DontRequireReceiver means no error is raised if
    /// nothing handles the message. When HistoriaNum exceeds 255, y is forced to -48.6567 instead
    /// of the camera's y. Every access looks the object up by name, so Historia1 must exist while
    /// this runs.
    /// </summary>
    private static void LlamaHistoria()
    {
        GameObject Historia = GameObject.Find("Historia1");
        Historia.GetComponent<HistoriaManager>().SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
        GameObject.Find("Historia1").transform.position = Camera.main.transform.position;
        Vector3 h = GameObject.Find("Historia1").transform.position;
        h.z = -6F;
        GameObject.Find("Historia1").transform.position = h;
        if (GameObject.Find("Historia1").GetComponent<HistoriaManager>().HistoriaNum > 255)
        {
            Vector3 d = GameObject.Find("Historia1").transform.position;
            d.y = -48.6567f;
            GameObject.Find("Historia1").transform.position = d;
        }
    }

    /// <summary>
    /// Builds an opponent for a zone from its fight pet, with a level drawn from the pair that
    /// GetNivelMedio returns. Unity's integer Random.Range excludes its upper bound, so a pair of 3
    /// and 5 yields 3 or 4. The level is then clamped to 1 to 100, so a pair of 0 and 0 still gives
    /// level 1.
    /// </summary>
    public static pet SetPetFight(int zona)
    {
        pet p= getZonaWithID(zona).getPetZoneFight(0);
        int[] lvl = getZonaWithID(zona).GetNivelMedio(0);
        int nv= Random.Range(lvl[0], lvl[1]);
        if (nv < 1) nv = 1;
        else if (nv > 100) nv = 100;
        p.SetLevelAndExp(nv);

        return p;
    }

}
