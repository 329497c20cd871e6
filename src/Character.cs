/*
 * Moves the player's avatar over a tile grid that shows one window of a larger map, and reacts to
 * what it meets there. Xtile and Ytile are relative to the visible window; adding the map's
 * DesfaseX and DesfaseY gives map cells, which getMyCorners rates per direction as blocked,
 * walkable or on the window edge. moveChar hands a one-unit step to the MovePerson component.
 * SetPosTiles advances the tile position and runs CalcularColisionesEnemigos, which handles
 * stairs, locked doors, enemies, pickups and grass encounters. A window edge scrolls the view
 * through RepintamosMapa, and doors or stairs load another map through RepintamosMapaConNumero.
 */
using System;
using UnityEngine;
using Object = System.Object;

public class Character : MonoBehaviour
{
    /// <summary>
    /// Tile size is copied from AventuraManager when the component is created, so later changes to
    /// TileAnchura or TileAltura are not seen here.
    /// </summary>
    public float Ancho = AventuraManager.TileAnchura;
    public float Alto = AventuraManager.TileAltura;

    public float speed = 12;
    /// <summary>
    /// Window-relative tile position; map cell coordinates are Xtile + DesfaseX and Ytile +
    /// DesfaseY, as computed in moveChar, SavePosition and elsewhere.
    /// </summary>
    public int Xtile;
    public int Ytile;
    public GameObject GameObjectCharacter;
    public GameObject FondoTiles;

    /// <summary>
    /// "Quieto" means idle; UpdateCaminando only does work while this holds "Caminandorr", and
    /// every stop path sets it back to "Quieto".
    /// </summary>
    public string Estado = "Quieto";

    public float AcumulatedDesfaseX;
    public float AcumulatedDesfaseY;

    public int DireccionX;

    public int DireccionY;

    public float TiempoCaminando = 0.5f;
    public float Contador;
    /// <summary>
    /// World position UpdateCaminando measures against to decide when each axis of a walk has
    /// arrived.
    /// </summary>
    public Vector3 HaciaDondevoy;

    public int[] PersonajeCuerpo = new int[9];

    public int downY;
    public int upY;
    public int leftX;
    public int rightX;
    public bool upleft = false;
    public bool downleft = false;
    public bool upright = false;
    public bool downright = false;

    /// <summary>
    /// Direction flags written by getMyCorners: 0 blocked, 1 walkable neighbour, 2 neighbour lies
    /// just outside the visible window.
    /// </summary>
    public int CanDown;
    public int CanUp;
    public int CanRight;
    public int CanLeft;

    public int lastdirx,lastdiry;
    /// <summary>
    /// Static, so shared by every Character: OldTile holds the tile before the last SetPosTiles
    /// step, AntTile the last map cell CalcularColisionesEnemigos examined.
    /// </summary>
    public static int OldTilex, OldTiley, AntTilex, AntTiley;
    public  GameObject ObjP;
    public int MaximoBordes = 5;
    /// <summary>
    /// Flattened index of the last grass cell that rolled for an encounter, so one cell rolls only
    /// once in a row.
    /// </summary>
    public int OldActCCz;

    /// <summary>
    /// Removes any scene object already named "Character" before spawning a new avatar, so only one
    /// is present after construction.
    /// </summary>
    public Character(int Xtile, int Ytile)
    {
        if (GameObject.Find("Character") != null)
        {
            Destroy(GameObject.Find("Character"));
        }

        this.Xtile = Xtile;
        this.Ytile = Ytile;

        FondoTiles = GameObject.Find("FondoTiles");

        //si el calidad del juego permite cargar el personaje personalizado...
        if (JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
        {
            // Quality at or above Configuration.MinimoPersonalizar loads the full
            // "Tiles/Character" prefab; lower settings load "Tiles/CharacterLow". Both are rotated
            // by Euler (90, 180, 0).
            GameObjectCharacter = (GameObject) Instantiate(Resources.Load("Tiles/Character"),
                new Vector3(FondoTiles.transform.position.x, FondoTiles.transform.position.y,
                    FondoTiles.transform.position.z), Quaternion.Euler(90, 180, 0));
        }
        else
        {
            GameObjectCharacter = (GameObject) Instantiate(Resources.Load("Tiles/CharacterLow"), FondoTiles.transform.position, Quaternion.Euler(90, 180, 0));
        }
        // The name matters: the constructor, ActivarParametrosBatalla and PersonaIdle all locate
        // the avatar with GameObject.Find("Character").
        GameObjectCharacter.transform.name = "Character";
        ObjP = GameObjectCharacter;
        MoverPersonajeCelda(Xtile, Ytile);
    }

    public void TexturizarPersonaje()
    {
    }

    public void MoverPersonajeCelda(int StartCeldaX, int StartCeldaY)
    {
        // Cells under FondoTiles are named "row-column", so Y=3, X=5 looks up "3-5". The avatar
        // takes the cell's x and y, with z one less than the cell's.
        GameObject Celda = FondoTiles.transform.Find(StartCeldaY + "-" + StartCeldaX).gameObject;
        GameObjectCharacter.transform.position = new Vector3(Celda.transform.position.x, Celda.transform.position.y,
            Celda.transform.position.z - 1);
        this.Xtile = StartCeldaX;
        this.Ytile = StartCeldaY;
    }

    /// <summary>
    /// Returns to the tile SetPosTiles saved in the static OldTilex/OldTiley before its last step.
    /// </summary>
    public void MoverPersonajeCeldaAnterior()
    {
        GameObject Celda = FondoTiles.transform.Find(OldTiley + "-" + OldTilex).gameObject;
        GameObjectCharacter.transform.position = new Vector3(Celda.transform.position.x, Celda.transform.position.y,
            Celda.transform.position.z - 1);
        this.Xtile = OldTilex;
        this.Ytile = OldTiley;
    }


    /// <summary>
    /// x and y are map coordinates. Each neighbour is rated 2 when it lies one step past the
    /// visible window (DesfaseX..DesfaseX+VisibleAncho-1 horizontally,
    /// DesfaseY..DesfaseY+VisibleAlto-1 vertically), else 1 when its tile is Caminable, else 0.
    /// </summary>
    public void getMyCorners(int x, int y)
    {
        downY = y + 1;
        upY = y - 1;
        leftX = x - 1;
        rightX = x + 1;

        int DesfaseY = AventuraManager.MiMapa.DesfaseY;
        int DesfaseX = AventuraManager.MiMapa.DesfaseX;
        // AnchoF holds the visible height and bounds the vertical checks; AltoF holds the visible
        // width and bounds the horizontal ones.
        int AnchoF = AventuraManager.MiMapa.VisibleAlto;
        int AltoF = AventuraManager.MiMapa.VisibleAncho;

        //abajo
        if (downY == AnchoF + DesfaseY)
        {
            CanDown = 2;
        }
        else
        {
            if (downY < AnchoF + DesfaseY && AventuraManager.MiMapa.Tiles[x, downY].Caminable)
            {
                CanDown = 1;
            }
            else
            {
                CanDown = 0;
            }
        }

        //ARRIBA
        if (upY == DesfaseY - 1)
        {
            CanUp = 2;
        }
        else
        {
            // The edge value is already caught above, so this lower bound only matters for upY
            // below DesfaseY - 1.
            if (upY >= 0 + DesfaseY - 1 && AventuraManager.MiMapa.Tiles[x, upY].Caminable)
            {
                CanUp = 1;
            }
            else
            {
                CanUp = 0;
            }
        }

        ///DER
        if (rightX == AltoF + DesfaseX)
        {
            //cAMBIO E MAPA B
            CanRight = 2;
        }
        else
        {
            // Only the right side also accepts a tile whose TipoObjeto is "Puerta", even when that
            // tile is not Caminable.
            if (rightX < AltoF + DesfaseX &&
                (AventuraManager.MiMapa.Tiles[rightX, y].Caminable ||
                 AventuraManager.MiMapa.Tiles[rightX, y].TipoObjeto == "Puerta"))
            {
                CanRight = 1;
            }
            else
            {
                CanRight = 0;
            }
        }


        ///IZQ
        if (leftX == DesfaseX - 1)
        {
            CanLeft = 2;
        }
        else
        {
            if (leftX >= 0 + DesfaseX - 1 && AventuraManager.MiMapa.Tiles[leftX, y].Caminable)
            {
                CanLeft = 1;
            }
            else
            {
                CanLeft = 0;
            }
        }
    }

    public void CalculateXtileYTile(int dirx, int diry)
    {
    }

    public void MovimientoDinamico(int dirx, int diry)
    {
    }

    /// <summary>
    /// Stores the current tile in OldTilex/OldTiley, then moves one axis only, with x taking
    /// priority. dry 1 lowers Ytile and dry -1 raises it, matching moveChar, where diry -1 pairs
    /// with CanDown (row y + 1).
    /// </summary>
    public void SetPosTiles(int drx, int dry)
    {
        OldTilex = Xtile;
        OldTiley = Ytile;
        if (drx == 1)
        {
            Xtile += 1;
        }
        else if (drx == -1)
        {
            Xtile -= 1;
        }
        else if (dry == 1)
        {
            Ytile-=1;
        }
        else if (dry == -1)
        {
            Ytile+=1;
        }
        
      // After the step, the grass helper runs and the new surroundings are checked for stairs,
      // keys, enemies, pickups and grass.
      Hierbas.ParaHierbas();
        CalculateXtileYTile(drx, dry);
      
        CalcularColisionesEnemigos(drx, dry);
    }


    /// <summary>
    /// Rates the neighbours of the current map cell, then starts at most one MovePerson step per
    /// axis. Blocked or edge directions only reset the facing texture and run the neighbour checks.
    /// </summary>
    public void moveChar(int dirx, int diry)
    {
        CalculateXtileYTile(dirx, diry);


        int CX = Xtile + AventuraManager.MiMapa.DesfaseX;
        int CY = Ytile + AventuraManager.MiMapa.DesfaseY;


        getMyCorners(CX, CY);




        // While MovePerson.Mueve is set, the step and blocked branches below are skipped, so input
        // cannot stack a second step onto one in progress.
        MovePerson UeCo = (MovePerson) ObjP.transform.GetComponent("MovePerson");

       

        // This is the tile under the current cell (CX, CY), not the neighbour, so the door checks
        // below test the cell the character stands on.
        Tile CeldaDestino = AventuraManager.MiMapa.Tiles[CX, CY];
        CharacterTexture UeCoCT = ObjP.GetComponent<CharacterTexture>();
        float Matdir = 0;
        float Matdir2 = 0;
        if (!UeCo.Mueve)
        {
            if (diry == -1 && CanDown == 1)
            {
                Matdir2 = 0;

                UeCo.diry = diry;
                UeCo.dirx = 0;
                UeCo.Mueve = true;
                // Target is one local unit from the current local position; diry -1 moves y down
                // by 1 and diry 1 moves it up by 1.
                UeCo.targetPosition = new Vector3(ObjP.transform.localPosition.x, ObjP.transform.localPosition.y + diry,
                    ObjP.transform.localPosition.z);
                
            }
            else if (diry == -1 && CanDown != 1)
            {
                // Even when the step is refused, the neighbour checks run, so pressing toward a
                // locked door or a facing enemy still triggers it.
                UeCoCT.DirectionTexture(0,0);
                CalcularColisionesEnemigos(dirx, diry);
            }
            // At the window edge, a walkable "Puerta" tile under the character loads the map whose
            // number it stores.
            if (diry == -1 && CanDown == 2)
            {
                if (CeldaDestino.Caminable && CeldaDestino.TipoObjeto == "Puerta")
                {
                    MoverAOtroMapa(CeldaDestino);
                }
            }

            if (diry == 1 && CanUp == 1)
            {
                Matdir2 = 0;

                UeCo.diry = diry;
                UeCo.dirx = 0;
                UeCo.Mueve = true;
                UeCo.targetPosition = new Vector3(ObjP.transform.localPosition.x, ObjP.transform.localPosition.y + diry,
                    ObjP.transform.localPosition.z);
           
            }
            else if (diry == 1 && CanUp != 1)
            {
                UeCoCT.DirectionTexture(0,0);
                CalcularColisionesEnemigos(dirx, diry);
            }
            if (diry == 1 && CanUp == 2)
            {
                if (CeldaDestino.Caminable && CeldaDestino.TipoObjeto == "Puerta")
                {
                    MoverAOtroMapa(CeldaDestino);
                }
            }

            if (dirx == -1 && CanLeft == 1)
            {

                Matdir = 0;

                UeCo.diry = 0;
                UeCo.dirx = dirx;
                UeCo.Mueve = true;
                UeCo.targetPosition = new Vector3(ObjP.transform.localPosition.x + dirx, ObjP.transform.localPosition.y,
                    ObjP.transform.localPosition.z);
              
            }
            else if (dirx == -1 && CanLeft != 1)
            {
                UeCoCT.DirectionTexture(0,0);
                CalcularColisionesEnemigos(dirx, diry);
            }
            if (dirx == -1 && CanLeft == 2)
            {
                if (CeldaDestino.Caminable && CeldaDestino.TipoObjeto == "Puerta")
                {
                    MoverAOtroMapa(CeldaDestino);
                }
            }

            if (dirx == 1 && CanRight == 1)
            {

                Matdir = 0;

                UeCo.diry = 0;
                UeCo.dirx = dirx;
                UeCo.Mueve = true;
                UeCo.targetPosition = new Vector3(ObjP.transform.localPosition.x + dirx, ObjP.transform.localPosition.y,
                    ObjP.transform.localPosition.z);
             
            }
            else if (dirx == 1 && CanRight != 1)
            {
                UeCoCT.DirectionTexture(0,0);
                CalcularColisionesEnemigos(dirx, diry);
            }
        }

     
        // Unlike the other three edge checks, this one sits outside the Mueve guard, so it also
        // runs while a step is in progress.
        if (dirx == 1 && CanRight == 2)
        {
            if (CeldaDestino.Caminable && CeldaDestino.TipoObjeto == "Puerta")
            {
                MoverAOtroMapa(CeldaDestino);
            }
        }
    }

    /// <summary>
    /// The door tile's CaracteristicasObjeto is used as the target map number. Grass is cleared
    /// before the map is replaced.
    /// </summary>
    private void MoverAOtroMapa(Tile CeldaDestino,bool Espuerta=true)
    {
        int NuevoMapa = CeldaDestino.CaracteristicasObjeto;
        MovHierb.QuitarHierbas();
           
        RepintamosMapaConNumero(NuevoMapa,Espuerta);
        Estado = "Quieto";
    }

    /// <summary>
    /// Each call retries the walk in DireccionX/DireccionY and then decides whether to keep
    /// walking, scroll the window or stop.
    /// </summary>
    public void UpdateCaminando()
    {
        if (Estado == "Caminandorr")
        {
            Debug.Log("Caminandorr");
            moveChar(DireccionX, DireccionY);
            Vector3 PosicionPersonaje = GameObjectCharacter.transform.position;
            Debug.Log("2PosicionPersonaje"+PosicionPersonaje);

            CalculateXtileYTile(DireccionX, DireccionY);
            int CX = Xtile + AventuraManager.MiMapa.DesfaseX;
            int CY = Ytile + AventuraManager.MiMapa.DesfaseY;
            getMyCorners(CX, CY);

            // An allowed move in the walking direction leaves the directions alone; the step
            // itself was already started by moveChar above.
            if ((DireccionY == -1 && CanDown == 1) || (DireccionY == 1 && CanUp == 1) || (DireccionX == -1 && CanLeft == 1) || (DireccionX == 1 && CanRight == 1)) {

            } else {

                // Any edge flag scrolls the window, even one not in the walking direction.
                // RepintamosMapa picks the axis from DireccionX/DireccionY before they are
                // cleared.
                if (CanDown == 2 || CanUp == 2 || CanLeft == 2 || CanRight == 2) {

                    
                    RepintamosMapa(DireccionX, DireccionY);
                    DireccionX = 0;
                    DireccionY = 0;
                    Estado = "Quieto";
                } else {

                    DireccionX = 0;
                    DireccionY = 0;
                    //MUROS
                }
            }

            // Example: TileAnchura 1 gives a threshold of 0.25, so the x direction is cleared once
            // the avatar is within a quarter tile of HaciaDondevoy.x.
            if (Mathf.Abs(HaciaDondevoy.x - PosicionPersonaje.x) < AventuraManager.TileAnchura / 4f)
            {
                DireccionX = 0;
            }

         

            if (Mathf.Abs(HaciaDondevoy.y - PosicionPersonaje.y) < AventuraManager.TileAltura / 4f)
            {
                DireccionY = 0;
            }

          

            // The walk ends once both axes have arrived or been cleared.
            if (DireccionX == 0 && DireccionY == 0)
            {
                Contador = 0;
                Estado = "Quieto";
                DireccionX = 0;
                DireccionY = 0;
            }



        }
    }

    /// <summary>
    /// Espuerta true means the character came through a door: its cell is wrapped to the opposite
    /// side of the window before the new map loads. Stairs pass false and keep the current tile.
    /// </summary>
    public void RepintamosMapaConNumero(int Mapa,bool Espuerta=true)
    {
        print("RepintamosMapaConNumero"+ Mapa);
            int CX = Xtile + AventuraManager.MiMapa.DesfaseX;
            int CY = Ytile + AventuraManager.MiMapa.DesfaseY;

            int Ancho = AventuraManager.MiMapa.VisibleAncho;
            int Alto = AventuraManager.MiMapa.VisibleAlto;
        if (Espuerta)
        {
            // Only the first matching case adjusts. Example: Ancho 10 and CX 9 give 9 - 9 = 0; CX
            // 0 gives 0 + 9 = 9.
            if (CX >= Ancho-1)
            {
                CX -= Ancho - 1;
            }
            else if (CX <= 0)
            {
                CX += Ancho - 1;
            }
            else if (CY >= Alto-1)
            {
                CY -= Alto - 1;
            }
            else if (CY <= 0)
            {
                CY += Alto - 1;
            }

            // Runs before the new map is loaded, so the FondoTiles cell lookup uses the grid
            // already in the scene, and Xtile/Ytile take the wrapped values.
            MoverPersonajeCelda(CX, CY);
        }

        AventuraManager.MiMapa.BorrarObjetos();

        // The zone may need reloading before DameMapa returns the map for this number; the result
        // replaces AventuraManager.MiMapa for all later lookups.
        Mapas.RecargarSiEsZonanueva(Mapa);
        Mapa NuevoMapa = Mapas.DameMapa(Mapa);
        AventuraManager.MiMapa = NuevoMapa;

        AventuraManager.MiMapa.PintarMapa(true);
        // Flags and the saved position use the new map's offsets and the CX/CY computed above.
        getMyCorners(CX,CY);
        CalculateXtileYTile(0,0);
        SavePosition();

    }


    /// <summary>
    /// Shifts the window by a full visible width or height and moves the tile to one cell inside
    /// the opposite edge. Example: VisibleAncho 10, Xtile 9 going right gives DesfaseX + 10 and
    /// Xtile 9 - 8 = 1; Xtile 0 going left gives Xtile 8.
    /// </summary>
    public void RepintamosMapa(int DireccionX,int DireccionY)
    {
        if (DireccionX==-1)
        {
            AventuraManager.MiMapa.DesfaseX -= AventuraManager.MiMapa.VisibleAncho;
            Xtile += AventuraManager.MiMapa.VisibleAncho - 2;
        }
        else if(DireccionX==1)
        {
            AventuraManager.MiMapa.DesfaseX += AventuraManager.MiMapa.VisibleAncho;
            Xtile -= AventuraManager.MiMapa.VisibleAncho - 2;
        }
        else if (DireccionY == -1)
        {
            AventuraManager.MiMapa.DesfaseY += AventuraManager.MiMapa.VisibleAlto;
            Ytile -= AventuraManager.MiMapa.VisibleAlto - 2;
        }
        else if(DireccionY==1)
        {
            AventuraManager.MiMapa.DesfaseY -= AventuraManager.MiMapa.VisibleAlto;
            Ytile += AventuraManager.MiMapa.VisibleAlto - 2;
        }
       
        // The avatar is placed before the map objects are cleared and repainted for the shifted
        // window.
        MoverPersonajeCelda(Xtile, Ytile);
       
        AventuraManager.MiMapa.BorrarObjetos();
        AventuraManager.MiMapa.PintarMapa(false);
        CalculateXtileYTile(DireccionX, DireccionY);

        int CX = Xtile + AventuraManager.MiMapa.DesfaseX;
        int CY = Ytile + AventuraManager.MiMapa.DesfaseY;

        getMyCorners(CX, CY);

    
    }

    /// <summary>
    /// Reacts to the current cell and its four neighbours. Stairs, keys, enemies and final enemies
    /// form one chain where only the first match runs. Pickups and grass are checked separately
    /// afterwards, and AntTile is updated last.
    /// </summary>
    private void CalcularColisionesEnemigos(int dirx, int diry)
    {

        int CX = Xtile + AventuraManager.MiMapa.DesfaseX;
        int CY = Ytile + AventuraManager.MiMapa.DesfaseY;
        int ZonaId = AventuraManager.MiMapa.ZonaId;
        bool RecienHeMarcadoUnaPelear = false;
        Tile XOverIg= new Tile(-1, -1, 0, false, "NO", 0);

        // Cells outside 0..VisibleAncho-1 by 0..VisibleAlto-1 are replaced by the placeholder
        // tile, so Tiles is never indexed out of range.
        Tile CeldaActual =(CX <0 || CY<0 || CX >= AventuraManager.MiMapa.VisibleAncho || CY >= AventuraManager.MiMapa.VisibleAlto)? XOverIg : AventuraManager.MiMapa.Tiles[CX, CY];
        Tile CeldaDown =(CX <0 || CY+1<0 || CX >= AventuraManager.MiMapa.VisibleAncho || CY+1 >= AventuraManager.MiMapa.VisibleAlto)? XOverIg : AventuraManager.MiMapa.Tiles[CX, CY + 1];
        Tile CeldaUp = (CX <0 || CY-1<0 || CX >= AventuraManager.MiMapa.VisibleAncho || CY-1 >= AventuraManager.MiMapa.VisibleAlto)? XOverIg : AventuraManager.MiMapa.Tiles[CX, CY -1];
        Tile CeldaLeft = (CX-1 <0 || CY<0 || CX -1>= AventuraManager.MiMapa.VisibleAncho || CY>= AventuraManager.MiMapa.VisibleAlto)? XOverIg : AventuraManager.MiMapa.Tiles[CX-1 , CY];
        Tile CeldaRight = (CX+1 <0 || CY<0 || CX+1 >= AventuraManager.MiMapa.VisibleAncho || CY >= AventuraManager.MiMapa.VisibleAlto)? XOverIg : AventuraManager.MiMapa.Tiles[CX+1 , CY];


         if (CeldaActual.TipoObjeto == "Escalera")
         {
             print("CeldaActual.TipoObjeto"+CeldaActual.TipoObjeto);
             // Stairs fire only when this cell differs from the one examined last time, so
             // standing on them does not reload the map on every check.
             if (AntTilex != CX || AntTiley != CY)
             {
                 print("DentroTipoObjeto" + CeldaActual.CaracteristicasObjeto);
                 // CaracteristicasObjeto 9999 shows the "MasNiveles" alert instead of loading a
                 // map; any other value is loaded as a map number, without the door wrap.
                 if (CeldaActual.CaracteristicasObjeto == 9999)
                 {
                     Alert.showAlert(IdiomaManager.GetTextMulti("MasNiveles", 20));
                 }
                 else
                 {
                     MoverAOtroMapa(CeldaActual,false);
                 }
             }
         }


        else if (CeldaDown.TipoObjeto == "Llave" && CeldaDown.Activo)
        {
            
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            Debug.Log("LLAVE");

            // A key door opens only if the player owns the object whose id the door stores.
            // Opening makes the tile walkable, removes its object from the map and deactivates it,
            // so it will not match again.
            if (UsersManager.Player.TieneObjeto(CeldaDown.CaracteristicasObjeto))
            {
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaAbierta", 20));

                CeldaDown.Caminable = true;
                Debug.Log("SI TIENES ESTE OBJETO " + CeldaDown.CaracteristicasObjeto);
                AventuraManager.EliminarObjeto(CeldaDown.X, CeldaDown.Y, AventuraManager.MiMapa.Id);
                CeldaDown.Activo = false;
            }
            else
            {
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaCerrada", 20));

                Debug.Log("NO TIENES ESTE OBJETO " + CeldaDown.CaracteristicasObjeto);
            }
            PersonaIdle();
        }
        else if (CeldaUp.TipoObjeto == "Llave" && CeldaUp.Activo)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            Debug.Log("LLAVE");

            if (UsersManager.Player.TieneObjeto(CeldaUp.CaracteristicasObjeto))
            {
                Debug.Log("SI TIENES ESTE OBJETO " + CeldaUp.CaracteristicasObjeto);

                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaAbierta", 20));
                CeldaUp.Caminable = true;
                AventuraManager.EliminarObjeto(CeldaUp.X, CeldaUp.Y, AventuraManager.MiMapa.Id);
                CeldaUp.Activo = false;
            }
            else
            {
                Debug.Log("NO TIENES ESTE OBJETO " + CeldaUp.CaracteristicasObjeto);
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaCerrada", 20));
            }

         
            PersonaIdle();
        }
        else if (CeldaLeft.TipoObjeto == "Llave" && CeldaLeft.Activo)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            Debug.Log("LLAVE");

            if (UsersManager.Player.TieneObjeto(CeldaLeft.CaracteristicasObjeto))
            {
                Debug.Log("SI TIENES ESTE OBJETO " + CeldaLeft.CaracteristicasObjeto);
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaAbierta", 20));
                CeldaLeft.Caminable = true;
                AventuraManager.EliminarObjeto(CeldaLeft.X, CeldaLeft.Y, AventuraManager.MiMapa.Id);
                CeldaLeft.Activo = false;
            }
            else
            {Debug.Log("NO TIENES ESTE OBJETO " + CeldaLeft.CaracteristicasObjeto);
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaCerrada", 20));
            }

        
            PersonaIdle();
        }
        else if (CeldaRight.TipoObjeto == "Llave" && CeldaRight.Activo)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            Debug.Log("LLAVE");

            if (UsersManager.Player.TieneObjeto(CeldaRight.CaracteristicasObjeto))
            {
                Debug.Log("SI TIENES ESTE OBJETO " + CeldaRight.CaracteristicasObjeto);
                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaAbierta", 20));
                CeldaRight.Caminable = true;
                AventuraManager.EliminarObjeto(CeldaRight.X, CeldaRight.Y, AventuraManager.MiMapa.Id);
                CeldaRight.Activo = false;
            }
            else
            {
                Debug.Log("NO TIENES ESTE OBJETO " + CeldaRight.CaracteristicasObjeto);

                Alert.showAlert(IdiomaManager.GetTextMulti("PuertaCerrada", 20));
            }

            PersonaIdle();
        }
        else if (CeldaDown.TipoObjeto == "Enemigo" && CeldaDown.Activo&& CeldaDown.CaracteristicasObjeto==0)
        {
            // An ordinary enemy engages only when its CaracteristicasObjeto matches its side: 0
            // below, 2 above, 1 left, 3 right. The battle gets enemy id -1 and the enemy's map
            // cell.
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, CX, CY+1,AventuraManager.MiMapa.Id);
            ActivarParametrosBatalla("Enemigo");
            RecienHeMarcadoUnaPelear = true;
            PersonaIdle();
        }
        else if (CeldaUp.TipoObjeto == "Enemigo" && CeldaUp.Activo && CeldaUp.CaracteristicasObjeto==2)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, CX, CY-1, AventuraManager.MiMapa.Id);
                ActivarParametrosBatalla("Enemigo");
                RecienHeMarcadoUnaPelear = true;
            
            PersonaIdle();
        
        }
        else if (CeldaLeft.TipoObjeto == "Enemigo" && CeldaLeft.Activo && CeldaLeft.CaracteristicasObjeto==1)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, CX-1, CY,AventuraManager.MiMapa.Id);
            ActivarParametrosBatalla("Enemigo");
            RecienHeMarcadoUnaPelear = true;
            
            PersonaIdle();
        }
        else if (CeldaRight.TipoObjeto == "Enemigo" && CeldaRight.Activo && CeldaRight.CaracteristicasObjeto==3)
        {
            dirx = 0;
            diry = 0;
            Estado = "Quieto";
            BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, CX+1, CY,AventuraManager.MiMapa.Id);
            ActivarParametrosBatalla("Enemigo");
            RecienHeMarcadoUnaPelear = true;
            
            PersonaIdle();
        }
     else       if (CeldaDown.TipoObjeto == "Enemigo Final" && CeldaDown.Activo)
            {
                dirx = 0;
                diry = 0;
                Estado = "Quieto";
                // Final-enemy data comes back as a string array. When TileActivo reports 2, fields
                // 5 and 6 give level and zone and the story screen is forced; otherwise fields 3
                // and 4 are used.
                string[] EnemigoInfo = UsersManager.CargarCadenaEnemigoFinal(CeldaDown.CaracteristicasObjeto);
                bool HistoriaExpeliarmusMinimoCaptura = false;
                int HistoriaNivelMinimo, HistoriaZona;
                if (AventuraManager.TileActivo(AventuraManager.MiMapa.Id,CeldaDown.X,CeldaDown.Y) == 2)
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[5].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[6].ToString());
                    HistoriaExpeliarmusMinimoCaptura = true;
                }
                else
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[3].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[4].ToString());
                }
                // A nonzero minimum level, or the forced case, routes through HistoriaManager and
                // the story screen; otherwise the battle starts at once with the enemy's id.
                if (HistoriaNivelMinimo != 0 || HistoriaExpeliarmusMinimoCaptura)
                {
                    HistoriaManager.SetHistoria(HistoriaNivelMinimo, HistoriaZona, EnemigoInfo,
                        AventuraManager.ZonaActual
                        , "fight", null, CeldaDown.CaracteristicasObjeto, 1, CX, CY + 1, AventuraManager.MiMapa.Id);
                    JuegoManager.Pantalla = Configuration.IntHistoria;
                }

                else
                {
                    BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null,
                        CeldaDown.CaracteristicasObjeto, 1, CX, CY + 1, AventuraManager.MiMapa.Id);
                    ActivarParametrosBatalla("Enemigo Final");
                }
                // Set by every fight branch so the grass encounter below cannot start a second
                // battle in the same call.
                RecienHeMarcadoUnaPelear = true;

                PersonaIdle();
            }
            else if (CeldaUp.TipoObjeto == "Enemigo Final" && CeldaUp.Activo)
            {
                dirx = 0;
                diry = 0;
                Estado = "Quieto";
                string[] EnemigoInfo = UsersManager.CargarCadenaEnemigoFinal(CeldaUp.CaracteristicasObjeto);
                bool HistoriaExpeliarmusMinimoCaptura = false;
                int HistoriaNivelMinimo, HistoriaZona;
                if (AventuraManager.TileActivo(AventuraManager.MiMapa.Id,CeldaUp.X,CeldaUp.Y) == 2)
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[5].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[6].ToString());
                    HistoriaExpeliarmusMinimoCaptura = true;
                }
                else
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[3].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[4].ToString());
                }
                if (HistoriaNivelMinimo != 0 || HistoriaExpeliarmusMinimoCaptura)
                {
                    HistoriaManager.SetHistoria(HistoriaNivelMinimo, HistoriaZona, EnemigoInfo,
                        AventuraManager.ZonaActual
                        , "fight", null, CeldaUp.CaracteristicasObjeto, 1, CX, CY -1, AventuraManager.MiMapa.Id);
                    JuegoManager.Pantalla = Configuration.IntHistoria;
                }

                else
                {
                    BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null,
                        CeldaUp.CaracteristicasObjeto, 1, CX, CY-1 , AventuraManager.MiMapa.Id);
                    ActivarParametrosBatalla("Enemigo Final");
                }

                RecienHeMarcadoUnaPelear = true;
                PersonaIdle();
            }
            else if (CeldaLeft.TipoObjeto == "Enemigo Final" && CeldaLeft.Activo)
            {
                dirx = 0;
                diry = 0;
                Estado = "Quieto";
                string[] EnemigoInfo = UsersManager.CargarCadenaEnemigoFinal(CeldaLeft.CaracteristicasObjeto);
                bool HistoriaExpeliarmusMinimoCaptura = false;
                int HistoriaNivelMinimo, HistoriaZona;
                if (AventuraManager.TileActivo(AventuraManager.MiMapa.Id,CeldaLeft.X,CeldaLeft.Y) == 2)
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[5].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[6].ToString());
                    HistoriaExpeliarmusMinimoCaptura = true;
                }
                else
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[3].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[4].ToString());
                }
                if (HistoriaNivelMinimo != 0 || HistoriaExpeliarmusMinimoCaptura)
                {
                    HistoriaManager.SetHistoria(HistoriaNivelMinimo, HistoriaZona, EnemigoInfo,
                        AventuraManager.ZonaActual
                        , "fight", null, CeldaLeft.CaracteristicasObjeto, 1, CX-1, CY, AventuraManager.MiMapa.Id);
                    JuegoManager.Pantalla = Configuration.IntHistoria;
                }

                else
                {
                    BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null,
                        CeldaLeft.CaracteristicasObjeto, 1, CX-1, CY , AventuraManager.MiMapa.Id);
                    ActivarParametrosBatalla("Enemigo Final");
                }

                RecienHeMarcadoUnaPelear = true;

                PersonaIdle();
        }
            else if (CeldaRight.TipoObjeto == "Enemigo Final" && CeldaRight.Activo)
            {
                dirx = 0;
                diry = 0;
                Estado = "Quieto";
                string[] EnemigoInfo = UsersManager.CargarCadenaEnemigoFinal(CeldaRight.CaracteristicasObjeto);
                bool HistoriaExpeliarmusMinimoCaptura = false;
                int HistoriaNivelMinimo, HistoriaZona;
                if (AventuraManager.TileActivo(AventuraManager.MiMapa.Id,CeldaRight.X,CeldaRight.Y) == 2)
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[5].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[6].ToString());
                    HistoriaExpeliarmusMinimoCaptura = true;
                }
                else
                {
                    HistoriaNivelMinimo = int.Parse(EnemigoInfo[3].ToString());
                    HistoriaZona = int.Parse(EnemigoInfo[4].ToString());
                }
                if (HistoriaNivelMinimo != 0 || HistoriaExpeliarmusMinimoCaptura)
                {
                    HistoriaManager.SetHistoria(HistoriaNivelMinimo, HistoriaZona, EnemigoInfo,
                        AventuraManager.ZonaActual
                        , "fight", null, CeldaRight.CaracteristicasObjeto, 1, CX+1, CY, AventuraManager.MiMapa.Id);
                    JuegoManager.Pantalla = Configuration.IntHistoria;
                }

                else
                {
                    BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, CeldaRight.CaracteristicasObjeto, 1, CX+1,CY , AventuraManager.MiMapa.Id);
                    ActivarParametrosBatalla("Enemigo Final");
                }

               
                RecienHeMarcadoUnaPelear = true;
                PersonaIdle();
            }
        // A pickup on the current cell is handled even if a branch above already ran. It is always
        // removed from the map and deactivated, whatever its id.
        if (CeldaActual.TipoObjeto == "Objeto" && CeldaActual.Activo)
        {
            SoundsManager.PlayEffect("Fxmp3/Fanfar");
            var Borrar = AventuraManager.MiMapa.ObjetosTiles[CX + CY * AventuraManager.MiMapa.VisibleAncho];
            // Ids -1 and 0 grant nothing; any other id is resolved through ObjectsManager.
            if (CeldaActual.CaracteristicasObjeto != -1 && CeldaActual.CaracteristicasObjeto != 0)
            {
                Objeto ObjetoAdquirido = ObjectsManager.GetObject(CeldaActual.CaracteristicasObjeto);
                if (ObjetoAdquirido.Categoria == "TeraCoins")
                {
                    // For currency objects, Caracter1 is parsed as the amount, added, the HUD
                    // refreshed and the player saved.
                    UsersManager.Player.dinero += (int.Parse(ObjetoAdquirido.Caracter1));
                    JuegoManager.ActualizarHud();
                    UsersManager.guardaPlayerGamePref();
                    Alert.showAlert(string.Empty + IdiomaManager.GetText("TeraCoins") + " : " + (int.Parse(ObjetoAdquirido.Caracter1)));
                }
                else if (ObjetoAdquirido.Categoria == "Diamantes")
                {
                    UsersManager.Player.Fichas+=(int.Parse(ObjetoAdquirido.Caracter1));
                    JuegoManager.ActualizarHud();
                    UsersManager.guardaPlayerGamePref();
                    Alert.showAlert(string.Empty + IdiomaManager.GetText("Diamantes") + " : " + (int.Parse(ObjetoAdquirido.Caracter1)));
                }
                else
                {
                    Alert.AlertFbPublicar("Objeto", CeldaActual.CaracteristicasObjeto,
                        new Vector3(Configuration.Aventura_Position.x, Configuration.Aventura_Position.y, 1f));
                    UsersManager.Player.AddObject(CeldaActual.CaracteristicasObjeto);
                    UsersManager.guardaPlayerGamePref();
                }
            }
            else
            {
                Debug.Log("ESTE OBJETO TENIA ID -1");
            }
            AventuraManager.EliminarObjeto(CX, CY, AventuraManager.MiMapa.Id);
            CeldaActual.Activo = false;
        }

        // Grass: the moving grass overlay copies this cell's material and mesh UVs, then is moved
        // to the character's cell.
        if (CeldaActual.TipoObjeto == "Caza" && !RecienHeMarcadoUnaPelear)
        {
            Material HierbaMat =
                AventuraManager.MiMapa.ObjetosTiles2[CX + CY * AventuraManager.MiMapa.VisibleAncho].
                    renderer.sharedMaterial;

            MovHierb.Herb.renderer.sharedMaterial = HierbaMat;
            MovHierb.Herb.GetComponent<MeshFilter>().mesh.uv =
                AventuraManager.MiMapa.ObjetosTiles2[CX + CY * AventuraManager.MiMapa.VisibleAncho].GetComponent<MeshFilter>()
                    .mesh.uv;
            Hierbas.MueveHierbas(CX,CY,GameObjectCharacter.transform.position); //Pongo la hierba en la siguiente celda


            // Flattened cell index. Example: CX 3, CY 2, VisibleAncho 10 gives 23.
            int ActC = CX + CY * AventuraManager.MiMapa.VisibleAncho;
            if (OldActCCz != ActC)
            {
                OldActCCz = ActC;

                // Random.Range(0, 2000) returns 0 to 1999. Example: ProbabilidadDeSalirPetSalvaje
                // 1900 lets 1901..1999 start a battle, 99 in 2000.
                int Azar = UnityEngine.Random.Range(0, 2000);
                if (Azar > AventuraManager.ProbabilidadDeSalirPetSalvaje)
                {
                    BattleManager.iniciabatalla(ZonaId, "explore",
                        ZonesManager.getZonaWithID(ZonaId).getPetZone("explore", AventuraManager.MiMapa.Id), -1, 1, 0, 0,1);
                    ActivarParametrosBatalla("Explore");
                    // The position is saved when a wild battle starts.
                    CalculateXtileYTile(0, 0);
                    SavePosition();
                }
            }
            else
            {
                // Staying on the same grass cell rolls no encounter and clears the grass overlay
                // instead.
                Hierbas.QuitarHierbas(); //Y la antigua la pongo sin textura de hierbav
            }
        }

        // Recorded last, so the stairs check on the next call compares against this cell.
        AntTilex = CX;
        AntTiley = CY;
    }

    /// <summary>
    /// Static, so it finds the avatar by name. It plays the hit bounce and combat particles; only
    /// enemy fights add the arena sound.
    /// </summary>
    public static void ActivarParametrosBatalla(string Tipo = "Explore")
    {
        GameObject TheCharacter = GameObject.Find("Character");
        TheCharacter.GetComponent<CharacterTexture>().BoteAtacado(true);
        TheCharacter.GetComponent<CharacterTexture>().InstanciaParticulasCombate();

        if (Tipo == "Explore")
        {
        }
        else if (Tipo == "Enemigo")
        {
            SoundsManager.PlayEffect("Fxmp3/Boxing-Arena-Sound");
        }
        else if (Tipo == "Enemigo Final")
        {
            SoundsManager.PlayEffect("Fxmp3/Boxing-Arena-Sound");
        }


        // Camera dragging is stopped and disabled before the screen switches to battle.
        JuegoManager.StopDragCamera();
        JuegoManager.Pantalla = Configuration.IntBatalla;
        JuegoManager.Camdrag = false;
    }

    /// <summary>
    /// Saves the map id and the map-cell coordinates (tile plus offset) under PlayerPrefs keys,
    /// overwriting the previous save.
    /// </summary>
    public void SavePosition()
    {
        int CX = Xtile + AventuraManager.MiMapa.DesfaseX ;
        int CY = Ytile + AventuraManager.MiMapa.DesfaseY ;

        PlayerPrefs.SetInt("Terapets2MapaActual", AventuraManager.MiMapa.Id);
        PlayerPrefs.SetInt("Terapets2CeldaX", CX);
        PlayerPrefs.SetInt("Terapets2CeldaY", CY);
    }

    /// <summary>
    /// Finds the avatar by name and sets its facing texture with DirectionTexture(0, 0), as the
    /// blocked branches in moveChar do.
    /// </summary>
    private void PersonaIdle()
    {
        GameObject PersonajeObjeto = GameObject.Find("Character");
        PersonajeObjeto.transform.GetComponent<CharacterTexture>().DirectionTexture( 0, 0);
    }
}
