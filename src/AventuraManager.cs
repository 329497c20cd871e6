/*
 * Keeps adventure-map state in static fields and sets up a zone. DibujaPantallaAventura decides
 * whether a zone must be rebuilt, picks its object count and obstacle setting, and calls
 * TexturaZonas. TexturaZonas restores the saved map and cell from PlayerPrefs, then hands off to
 * PostTexturasZonas to paint the map and place the player. Enemigos is a fixed pool of slots: the
 * constructor, the rebuild path and BorrarPantallaAventura reset its slots to blank entries, and
 * CrearEnemigoAleatorio fills them. EliminarObjeto and TileActivo write and read per-tile states
 * in one '@'-separated PlayerPrefs string.
 */
using UnityEngine;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;

public class AventuraManager : Behaviour{
    public static int ZonaActual;
    public static int CurrentObjetos;
    public static int CurrentObstaculos;

    /// <summary>
    /// Holds the pet chosen by the latest CrearEnemigoAleatorio call; object and obstacle entries
    /// get a fresh empty pet instead.
    /// </summary>
    public static pet currenpet;

    public static string NombreZonaActual;

    public static int ObstaculosZona;
    public static float UltimaPosx = 0;//Last position x

    public static int OldZona;

    /// <summary>
    /// Fixed pool of 140 slots. Slot index i also sets the x position in CrearEnemigoAleatorio.
    /// </summary>
    public static Enemigo[] Enemigos = new Enemigo[140];
    public static float Ymin = -3.5f , Ymax = 3.0f;
    public static float ZBoost = 2.3f;
    public static int EnemigoTemporal = 0;
    /// <summary>
    /// Set per zone in DibujaPantallaAventura. ContarEnemigos scans slots 0 through this value
    /// inclusive.
    /// </summary>
    public static int TotalObjetos = 50;
    public static int LongitudZonaInicio = 0;
    /// <summary>
    /// Recomputed as TotalObjetos * EspacioEntrePet, so 25 objects give a length of 125.
    /// </summary>
    public static int LongitudZonax = 100;

    /// <summary>
    /// Exclusive upper bound for the random whole-number PosY, which gives 0 to 6.
    /// </summary>
    public static int LongitudZonaz = 7;
    public static int EspacioEntrePet = 5;

    /// <summary>
    /// Caps on objects and obstacles per zone build. The counters are incremented before the check,
    /// so at most 4 of each appear with a cap of 5.
    /// </summary>
    public static int MaxObjetos = 5;
    public static int MaxObstaculos = 5;
	/// <summary>
	/// Set once a zone is built, and cleared when DibujaPantallaAventura receives a different zone
	/// id, which forces a rebuild.
	/// </summary>
	public static bool EstaInicializado = false;

    public static int NumCapas = 5;

    public static float LongitudCheckPoint = 1;
    public static string CadenaLongitudCheckPointPlayer = "0#0";
    public static string[] cortoCheckP = new string[5];

    public static float TileAltura = 1.0f;
    public static float TileAnchura = 1.0f;
    public static Mapa[] Maps = new Mapa[100];

    public static int LongitudCheckPointZona = 0;
    public static float LongitudCheckPointPlayer = 0;

    public static GameObject Personaje;
    public static Mapa MiMapa;
    public static Character PersonajePlayer;
    public static int celX;
    public static int celY;

    public static int MapaId;
    public static int NuevaCeldaX;
    public static int NuevaCeldaY;

    public static int DefaultVisibleAncho = 15;
    public static int DefaultVisibleAlto = 10;
    public static int DefaultXMLMapaAncho = 15;
    public static int DefaultXMLMapaAlto = 10;
    public static int StartCeldaX = 7;
    public static int StartCeldaY = 7;

    public static int ProbabilidadDeSalirPetSalvaje = 1900;

    /// <summary>
    /// False while TexturaZonas runs, and true once PostTexturasZonas has created the player
    /// character.
    /// </summary>
    public static bool Pintado = false;

    private static AventuraManager aventuramanager = null;

    /// <summary>
    /// Fills every pool slot with a blank Enemigo, so no slot is null when BorrarPantallaAventura
    /// or ContarEnemigos reads Objeto.
    /// </summary>
    private AventuraManager() {

        for(int i = 0; i < Enemigos.Length;i++){
            pet mipet = new pet();
            Enemigos[i] = new Enemigo(0,string.Empty,0,null,0,0,false,mipet,0);
        }

    }

    /// <summary>
    /// Handles three cases. If the zone is already built for the same id, nothing happens. If it
    /// was built for another id, the pool is cleared, the checkpoint preference is reset, and the
    /// zone is rebuilt. If it was not built yet, the pool is reset and the zone is built.
    /// </summary>
    public static void DibujaPantallaAventura(int IdZona)
    {
        if(EstaInicializado)
        {
            if(IdZona != OldZona)
            {
                BorrarPantallaAventura();
                EstaInicializado = false;

                OldZona = IdZona;
                AventuraManager.ZonaActual = IdZona;
                UltimaPosx = 0;
                PlayerPrefs.SetString("Terapets2CheckPoints","0#0.0f");
            }
        }
        else
        {
            OldZona = IdZona;
            UltimaPosx = 0;

            for(int i = 0; i < Enemigos.Length;i++){
                pet mipet = new pet();
                Enemigos[i] = new Enemigo(0,string.Empty,0,null,0,0,false,mipet,0);
            }
        }

        if(!EstaInicializado)
        {
            EstaInicializado = true;

            CurrentObjetos = 0;
            CurrentObstaculos = 0;
            AventuraManager.ZonaActual = IdZona;
                
    		// Each known zone id sets the object count, the name passed to TexturaZonas, and
    		// whether obstacles exist. An id with no branch keeps the previous TotalObjetos and
    		// ObstaculosZona and skips TexturaZonas.
    		if(IdZona == 30)
            {
                TotalObjetos = 8;
                TexturaZonas("FirstZone");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 1)
            {
                TotalObjetos = 25;
                TexturaZonas("TeraSchool");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 2)
            {
                TotalObjetos = 25;
                TexturaZonas("TeraCity");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 3)
            {
                TotalObjetos = 10;
                TexturaZonas("BlueForest");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 4)
            {
                TotalObjetos = 10;
                TexturaZonas("BlueIsland");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 19)
            {
                TotalObjetos = 10;
                TexturaZonas("IceCity");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 5)
            {
                TotalObjetos = 10;
                TexturaZonas("IceCave");
                ObstaculosZona = 0;
            }
    		else if(IdZona == 20)
            {
                TotalObjetos = 10;
                TexturaZonas("PurpleSwamp");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 6)
            {
                TotalObjetos = 10;
                TexturaZonas("PurpleCity");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 28)
            {
                TotalObjetos = 10;
                TexturaZonas("OrangeRoute");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 7)
            {
                TotalObjetos = 10;
                TexturaZonas("VolcanoZone");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 21)
            {
                TotalObjetos = 10;
                TexturaZonas("FireRoute");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 8)
            {
                TotalObjetos = 10;
                TexturaZonas("TermalLake");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 27)
            {
                TotalObjetos = 10;
                TexturaZonas("TeraSafari");
                ObstaculosZona = 0;
            }
    		else if(IdZona == 9)
            {
                TotalObjetos = 10;
                TexturaZonas("FrixCity");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 22)
            {
                TotalObjetos = 10;
                TexturaZonas("YellowRoute");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 10)
            {
                TotalObjetos = 10;
                TexturaZonas("ElectricCentral");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 11)
            {
                TotalObjetos = 10;
                TexturaZonas("MagicCastle");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 23)
            {
                TotalObjetos = 10;
                TexturaZonas("MagicGym");
                ObstaculosZona = 0;
            }
    		else if(IdZona == 12)
            {
                TotalObjetos = 10;
                TexturaZonas("DojoGym");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 29)
            {
                TotalObjetos = 10;
                TexturaZonas("HighGym");
                ObstaculosZona = 0;
            }
    		else if(IdZona == 13)
            {
                TotalObjetos = 10;
                TexturaZonas("HighMountain");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 24)
            {
                TotalObjetos = 10;
                TexturaZonas("MysteriousMountain");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 14)
            {
                TotalObjetos = 10;
                TexturaZonas("MysteriousCave");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 15)
            {
                TotalObjetos = 10;
                TexturaZonas("UltimateCity");
                ObstaculosZona = 0;
            }
    		else if(IdZona == 25)
            {
                TotalObjetos = 10;
                TexturaZonas("UltimateForest");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 16)
            {
                TotalObjetos = 10;
                TexturaZonas("DarkForest");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 17)
            {
                TotalObjetos = 10;
                TexturaZonas("TerapetsLeague");
                ObstaculosZona = 1;
            }
    		else if(IdZona == 18)
            {
                TotalObjetos = 10;
                TexturaZonas("Tera100Cup");
                ObstaculosZona = 1;
            }
       		else if(IdZona == 26)
            {
                TotalObjetos = 10;
                TexturaZonas("MasterCup");
                ObstaculosZona = 1;
            }

    		// Zone length follows the object count, e.g. zone 1 gives 25 * 5 = 125. By this point
    		// TexturaZonas may have replaced ZonaActual with the saved map's zone.
    		LongitudZonax = TotalObjetos * EspacioEntrePet;
            EstoyMuerto();
        }
    }

    /// <summary>
    /// NombreZona only becomes NombreZonaActual; the map that loads comes from the saved MapaId,
    /// not from this name.
    /// </summary>
    public static void TexturaZonas(string NombreZona)
    {
        Pintado = false;
        NombreZonaActual = NombreZona;
        // All three keys must exist; otherwise map 1 and cell (7, 7) are used.
        if(PlayerPrefs.HasKey("Terapets2MapaActual") && PlayerPrefs.HasKey("Terapets2CeldaX") && PlayerPrefs.HasKey("Terapets2CeldaY")) {
            MapaId = PlayerPrefs.GetInt("Terapets2MapaActual");
            NuevaCeldaX = PlayerPrefs.GetInt("Terapets2CeldaX");
            NuevaCeldaY = PlayerPrefs.GetInt("Terapets2CeldaY");
        } else {
            MapaId = 1;
            NuevaCeldaX = StartCeldaY;
            NuevaCeldaY = StartCeldaX;
        }

        int IdZonaAverificar = ZonesManager.GetIdZona(MapaId);

        IdZonaAverificar = ZonesManager.GetIdZona(MapaId);

        // Replaces the id set by the caller with the zone that owns the loaded map, and the maps
        // are preloaded for that zone.
        AventuraManager.ZonaActual = IdZonaAverificar;

        Mapas.PreloadMapas(AventuraManager.ZonaActual);

        PostTexturasZonas();
    }

    public static void PostTexturasZonas()
    {
        MiMapa = Mapas.DameMapa(MapaId);
        MiMapa.PintarMapa(false);

        // Fix to avoid load into non walkable zone

        if(!MiMapa.Tiles[NuevaCeldaX, NuevaCeldaY].Caminable) {
            // A saved cell that isn't walkable is replaced by the coordinates from DameUnaPuerta,
            // with element 0 as x and element 1 as y.
            int[] posicionpermitida = MiMapa.DameUnaPuerta();
            NuevaCeldaX = posicionpermitida[0];
            NuevaCeldaY = posicionpermitida[1];
        }

        GameObject FondoTiles = GameObject.Find("FondoTiles");

        // The player is created only after the cell has been checked and, if needed, replaced.
        PersonajePlayer = new Character(NuevaCeldaX,NuevaCeldaY);

        Pintado = true; // Flag to setup the map

    }

    /// <summary>
    /// Destroys each slot's scene object and puts a blank entry back, so the pool keeps its full
    /// length.
    /// </summary>
    public static void BorrarPantallaAventura()
    {
        for(int i = 0;i < Enemigos.Length;i++){
            if(Enemigos[i].Objeto != null){
                GameObject.Destroy(Enemigos[i].Objeto);
            }

            pet mipet = new pet();
            Enemigos[i] = new Enemigo(0,string.Empty,0,null,0,0,false,mipet,0);
        }

    }

    /// <summary>
    /// Fills slot i with a random entry: Tipo 0 is an explore pet, 1 a fight pet, 2 a collectible
    /// object and 3 an obstacle. Random.Range excludes its upper bound for both TiposDiferentes and
    /// AgresivoPos.
    /// </summary>
    public static void CrearEnemigoAleatorio(int i,int IdZona,int TiposDiferentes,int AgresivoPos)
    {
        int Tipo = UnityEngine.Random.Range(0, TiposDiferentes);
        string TipoEnemigo = string.Empty;
        int IdTipo = 0;
        int ComoSoy = UnityEngine.Random.Range(0,AgresivoPos); //0 escapa normal aggresive, 1 es normal, 2 es agresivo
        // With MaxObjetos at 5, a draw that pushes CurrentObjetos to 5 or more becomes an explore
        // pet. In a zone with ObstaculosZona 0, any obstacle draw becomes an explore pet.
        if(Tipo == 2){
            CurrentObjetos++;
            if(CurrentObjetos >= MaxObjetos)Tipo = 0;
        }else if(Tipo == 3 && ObstaculosZona > 0){
            CurrentObstaculos++;
            if(CurrentObstaculos >= MaxObstaculos)Tipo = 0;
        }else if(Tipo == 3 && ObstaculosZona == 0){
            Tipo = 0;
        }

        if(Tipo == 0){
            TipoEnemigo = "explore";
            currenpet = ZonesManager.getZonaWithID(IdZona).getPetZone(TipoEnemigo,0);
            IdTipo = currenpet.id_pet;
        }else if(Tipo == 1){
            TipoEnemigo = "fight";
            currenpet = ZonesManager.getZonaWithID(IdZona).getPetZone(TipoEnemigo,0);
            IdTipo = currenpet.id_pet;
        }else if(Tipo == 2){
            TipoEnemigo = "objeto";
            // Object ids are drawn from 7 to 16; obstacle ids from 0 to ObstaculosZona - 1.
            IdTipo = UnityEngine.Random.Range(7,17);
            currenpet = new pet();
        }else if(Tipo == 3){
            TipoEnemigo = "Obstaculo";
            IdTipo = UnityEngine.Random.Range(0,ObstaculosZona);
            currenpet = new pet();
        }
        // Slots are spaced EspacioEntrePet apart, so slot 3 sits at the start x + 15. PosY uses
        // the int overload, so it is a whole number from 0 to 6.
        float PosX = (Configuration.Aventura_Position.x) + (i * EspacioEntrePet);
        float PosY =  UnityEngine.Random.Range(0,LongitudZonaz);

        Enemigos[i] = new Enemigo(i,TipoEnemigo,IdTipo,null,PosX,PosY,true,currenpet,ComoSoy);

    }



    /// <summary>
    /// Counts the slots from 0 through TotalObjetos inclusive that hold a scene object and are
    /// fight or explore pets; objects and obstacles are not counted.
    /// </summary>
    public static int ContarEnemigos()
    {
        int enemigos = 0;
        for(int i =0; i <= TotalObjetos;i++)
        {
            if( Enemigos[ i ].Objeto != null)
            {
                if(Enemigos[i].Tipo == "fight" || Enemigos[i].Tipo == "explore")
                {

                    enemigos++;
                }
            }
        }
        return enemigos;
    }

    public static void EstoyMuerto()
    {
	}

    /// <summary>
    /// Saves state Quehacemos for tile (cx, cy) of map object cid. States are stored as
    /// 'cid,cx,cy,state' records joined by '@'. State 0 also removes the drawn object from the
    /// tile.
    /// </summary>
    public static void EliminarObjeto(int cx,int cy,int cid,int Quehacemos=0)
    {
        Debug.Log("BORRAMOS "+Quehacemos);
        if(Quehacemos == 0)
        {
            // Tiles are stored row by row: with VisibleAncho 15, cell (2, 3) is index 2 + 3 * 15 =
            // 47.
            GameObject TileActual = MiMapa.ObjetosTiles[cx+cy*MiMapa.VisibleAncho];
            if(TileActual != null && TileActual.transform.Find("ObjetoPintado") != null)
            {
                GameObject.Destroy(TileActual.transform.Find("ObjetoPintado").gameObject);
            }
        }

        string CadenaGuardar = string.Empty;
        bool Cambio = false;
        if(PlayerPrefs.HasKey("AdventureOfTerapetsFinales"))
        {
            string CadenaEnemigosMuertos = PlayerPrefs.GetString("AdventureOfTerapetsFinales");
            string[] AnalizarCadenaEnemigosMuertos = CadenaEnemigosMuertos.Split('@');
            string MiArroba = string.Empty;
            bool Encontrado = false;
            // Rebuilds the string record by record: a match gets the new state, a three-field
            // record gets ',0' added, and other records are copied as they are.
            for(int ab=0;ab < AnalizarCadenaEnemigosMuertos.Length;ab++){
                string[] MiDato;
                MiDato = AnalizarCadenaEnemigosMuertos[ab].Split(',');
                MiArroba = string.Empty;
                // The separator goes before every record except the first.
                if(ab != 0)MiArroba = "@";
                if(int.Parse(MiDato[0]) == cid && int.Parse(MiDato[1]) == cx && int.Parse(MiDato[2]) == cy)
                {
                    if(MiDato.Length == 4)
                        CadenaGuardar = CadenaGuardar + MiArroba+ string.Empty + MiDato[0] + "," + MiDato[1] + ","+ MiDato[2] + "," + Quehacemos;
                    else
                        CadenaGuardar = CadenaGuardar + MiArroba+ string.Empty + MiDato[0] + "," + MiDato[1] + ","+ MiDato[2] + "," + Quehacemos;
                    // Only state 2 makes the map clear its objects and repaint after saving.
                    if(Quehacemos == 2)
                    {

                        Cambio = true;
                    }
                    Encontrado = true;
                }else
                {
                    if(MiDato.Length == 4)
                        CadenaGuardar = CadenaGuardar + MiArroba+ string.Empty + MiDato[0] + "," + MiDato[1] + ","+ MiDato[2] + "," + MiDato[3];
                    else
                        CadenaGuardar = CadenaGuardar + MiArroba+ string.Empty + MiDato[0] + "," + MiDato[1] + ","+ MiDato[2] + ",0";
                }
            }
            // A tile with no record is appended. For example, stored '5,2,3,1@6,1,1' with call (2,
            // 3, 5, 2) saves '5,2,3,2@6,1,1,0' and repaints.
            if(!Encontrado)
            {
                CadenaGuardar = CadenaGuardar+"@"+cid+","+cx+","+cy+","+Quehacemos;
            }
        }else
        {
            // With no saved key, the string starts with this single record.
            CadenaGuardar = cid+","+cx+","+cy+","+Quehacemos;
        }
        Debug.Log("CadenaEnemigos" + CadenaGuardar);

        PlayerPrefs.SetString("AdventureOfTerapetsFinales",CadenaGuardar);
        if(Cambio){
            MiMapa.BorrarObjetos();
            MiMapa.PintarMapa(false);
        }
    }

    /// <summary>
    /// Returns the saved state for a tile; the argument order is cid, cx, cy, unlike
    /// EliminarObjeto. A record without a fourth field gives 0, and a missing key or record gives
    /// 1.
    /// </summary>
    public static int TileActivo(int cid,int cx,int cy)
    {
        string CadenaEnemigosMuertos = string.Empty;
        if(PlayerPrefs.HasKey("AdventureOfTerapetsFinales"))
        {

            CadenaEnemigosMuertos = PlayerPrefs.GetString("AdventureOfTerapetsFinales");

            string[] AnalizarCadenaEnemigosMuertos = CadenaEnemigosMuertos.Split('@');
            for(int ab=0;ab < AnalizarCadenaEnemigosMuertos.Length;ab++){
                string[] MiDato;
                MiDato = AnalizarCadenaEnemigosMuertos[ab].Split(',');

                // The first matching record wins, and int.Parse throws on any field that isn't a
                // number.
                if(int.Parse(MiDato[0]) == cid && int.Parse(MiDato[1]) == cx && int.Parse(MiDato[2]) == cy)
                {
                    if(MiDato.Length == 4)
                        return int.Parse(MiDato[3]);
                    else
                        return 0;
                }
            }
            return 1;
        }else{
            return 1;
        }
    }
}
