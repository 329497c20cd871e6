/*
 * Reacts to the character's triggers and collisions by splitting the other object's name on '#'
 * and acting on the part that names its kind. Triggers start a battle, grant an object or save a
 * checkpoint; solid collisions either flag obstacle contact for the pressed button in
 * BotonesZonaManager or collect a coin. Battles all go through ActivarParametrosBatalla, which
 * stops camera dragging and switches JuegoManager to the battle screen.
 */
using System;
using UnityEngine;

public class ColisionPersonaje : MonoBehaviour {
    static string TipoZona; //fight, explore.
    public static int zon;
    public static string BotonActualPulsado;
    String[] cortoef = new String[5];
    String[] cortoColl = new String[5];
    void OnTriggerEnter(Collider col) {
        Debug.Log("NOMBREEEEEEE: " + col.name);
        // Trigger names need at least three parts: part 2 is the kind, part 1 the pet or object
        // id, part 0 the enemy id. For example "12#5#fight" switches to battle and stores enemy
        // 12.
        cortoef = col.name.Split('#'); //explore, fight, etc
        Debug.Log("---------------------------------------------------VALOR CON ARRAY 2 (ZONA): " + cortoef[2]);
        Debug.Log("---------------------------------------------------VALOR CON ARRAY 1 (ID_PET/ID_OBJETO): " + cortoef[1]);
        Debug.Log("---------------------------------------------------VALOR CON ARRAY 0 (ID): " + cortoef[0]);
      
        if(cortoef[2] == "explore") {
            ColisionPersonaje.TipoZona ="explore";
            Debug.Log("MASCOTA CON LA QUE COLISION: "+cortoef[1]);
            ActivarParametrosBatalla();
            AventuraManager.EnemigoTemporal = Int32.Parse(cortoef[0]);
        }
        if(cortoef[2] == "fight") {
            ColisionPersonaje.TipoZona ="fight";           
            ActivarParametrosBatalla();
            AventuraManager.EnemigoTemporal = Int32.Parse(cortoef[0]);
        }
        if(cortoef[2] == "objeto") {
            // The object id comes from part 1; it is added, saved to prefs and announced, with no
            // screen change.
            UsersManager.Player.AddObject(Int32.Parse(cortoef[1]));
            UsersManager.Player.SaveDataGamePrefs();
            Alert.AlertNewObjectOferta(Int32.Parse(cortoef[1]));
        }
        if(cortoef[2] == "malo") /* MALO */ {
            ColisionPersonaje.TipoZona ="fight";
            BattleManager.MaloUltimaZonaActivado =true;
            ActivarParametrosBatalla();
            AventuraManager.EnemigoTemporal = Int32.Parse(cortoef[0]);
        }
        if(cortoef[2] == "Check") {
                   
            Debug.Log("================== CHECK ACTIVADO : " + zon + "#" + BotonesZonaManager.OffsetX);
            // Stored as "zon#OffsetX"; with zon 2 and OffsetX 1.5 the saved value is "2#1.5".
            PlayerPrefs.SetString("Terapets2CheckPoints",string.Empty + zon + "#" + BotonesZonaManager.OffsetX);
            Alert.showAlert(IdiomaManager.GetText("CheckPoint"));  /* CheckPoint */

        }
    }

    void OnCollisionEnter(Collision collision) {
        cortoColl = collision.transform.name.Split('#'); //explore, fight, etc
        Debug.Log("===== BotonActualPulsado ="+BotonActualPulsado);
        // Length checks let shorter names fall through without an index error; the flag set
        // depends on which button is currently recorded as pressed.
        if(cortoColl.Length >= 3 && cortoColl[2] == "Obstaculo") {
            if(BotonActualPulsado == "Boton1") {
                BotonesZonaManager.Boton1Act =true;
            }
            else if(BotonActualPulsado == "Boton2") {
                BotonesZonaManager.Boton2Act =true;
            }
            else if(BotonActualPulsado == "Boton3") {
                BotonesZonaManager.Boton3Act =true;
            }
            else if(BotonActualPulsado == "Boton4") {
                BotonesZonaManager.Boton4Act =true;
            }
        }
        else if(cortoColl.Length >= 2 && cortoColl[1] == "Moneda") {
            UsersManager.Player.dinero += Int32.Parse (cortoColl[0]);
            Destroy (collision.gameObject);
        }
    }

    /// <summary>
    /// Any collision ending clears the pressed button and all four obstacle flags, even if another
    /// contact is still going on.
    /// </summary>
    void OnCollisionExit() {
        BotonActualPulsado = " ";
        Debug.Log("Ya Nooooo Colisionando Boton Vacio = "+BotonActualPulsado);
        BotonesZonaManager.Boton1Act =false;
        BotonesZonaManager.Boton2Act =false;
        BotonesZonaManager.Boton3Act =false;
        BotonesZonaManager.Boton4Act =false;

    }

    public static void ActivarBatallaTemporal() {
        //Para pruebas
        TipoZona ="explore";
        ActivarParametrosBatalla();
    }

    public static void ActivarParametrosBatalla() {
        JuegoManager.StopDragCamera();
        JuegoManager.Pantalla = Configuration.IntBatalla;
        JuegoManager.Camdrag = false;
    }
}
