/*
 * Applies or discards the configuration screen's settings, driven by the Grabar and Cancel flags
 * that ConfigBot buttons set. Update checks them each frame, but only while JuegoManager.Move is
 * false and the screen is configuration. Saving writes the sound and effects flags to PlayerPrefs,
 * applies the language, reloads sound and language settings, plays the intro song and refreshes
 * the tutorial dialog if it exists. Cancel reloads the stored flags into the fields instead. Both
 * then return the camera to the adventure zone or the menu, clear their flag and destroy the
 * object named Configuration.
 */
using UnityEngine;
public class Config : MonoBehaviour {
    public bool Grabar;
    public bool Cancel;
    public bool SonidoActivo = true;
    public bool EfectosActivo = true;
    public string Idioma;

    void Update () {
        if (!JuegoManager.Move && JuegoManager.Pantalla == Configuration.IntConfiguracion) {
            if(Grabar) {
                #region SoundON
                if (SonidoActivo) 
                {
                    // Stored inverted: 0 means on and 1 off; ConfigBot.Start reads the same
                    // encoding.
                    PlayerPrefs.SetInt("Sonidos", 0);
                }
                else {
                    PlayerPrefs.SetInt("Sonidos", 1);
                }
                #endregion

                #region EffectON
                if (EfectosActivo) 
                {
                    PlayerPrefs.SetInt("Efectos", 0);
                }
                else {
                    PlayerPrefs.SetInt("Efectos", 1);
                }
                #endregion

                #region Lenguaje
                // The prefs writes and the language change come before the reload calls below.
                IdiomaManager.SetIdioma(Idioma);
                #endregion

                SoundsManager.CargarSoundPrefs();
                IdiomaManager.loadIdioma();
                SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");

                #region Reinitialize
                if(GameObject.Find("DialogoTutorial")!=null) {
                    GameObject mydialogo= GameObject.Find("DialogoTutorial");
                    var myScript = mydialogo.GetComponent("BotonesTutorial") as BotonesTutorial;
                    myScript.RecargaValoresTutorial();
                }
                // Returns to the screen the configuration was opened from; coming from the
                // adventure zone also re-enables VolverMenu.CanPush and clears DesdeAventure.
                if(JuegoManager.DesdeAventure) {
                    JuegoManager.MoveCamera(Configuration.Aventura_Position,5);
                    JuegoManager.Pantalla = Configuration.IntZonaAventura;
                    VolverMenu.CanPush = true;
                    JuegoManager.DesdeAventure = false;
                }
                else {
                    JuegoManager.MoveCamera(Configuration.Menu_Position,5);
                    JuegoManager.Pantalla = Configuration.IntMenu;
                }
                #endregion
                // Clearing the flag stops the save from running again on the next frame.
                Grabar = false;
                if (GameObject.Find("Configuration") != null) {
                    Destroy(GameObject.Find("Configuration"));   
                }
            }
        
            if(Cancel) {
                // Without a stored key the field keeps whatever the user toggled on screen.
                if (PlayerPrefs.HasKey("Sonidos")) 
                {
                    int soni =PlayerPrefs.GetInt("Sonidos");
                    GameObject SonidoSi = GameObject.Find("SonidoSi");

                    if(soni == 0) 
                    {
                        SonidoActivo = true;
                    }
                    else 
                    {
                        SonidoActivo = false;
                    }
                }

                if (PlayerPrefs.HasKey("Efectos")) 
                {
                    int efec =PlayerPrefs.GetInt("Efectos");
                    GameObject EfectosSi = GameObject.Find("EfectosSi");
                    if(efec == 0) 
                    {
                        EfectosActivo = true;
                    }
                    else 
                    {
                        EfectosActivo = false;
                    }
                }

                GameObject TextoIdioma = GameObject.Find("TextoIdioma");
                string idio = IdiomaManager.GetIdioma();

                #region ReinitialiceSetings
                if(JuegoManager.DesdeAventure) {
                    JuegoManager.MoveCamera(Configuration.Aventura_Position,5);
                    JuegoManager.Pantalla = Configuration.IntZonaAventura;
                    VolverMenu.CanPush = true;
                    JuegoManager.DesdeAventure = false;
                }
                else {
                    JuegoManager.MoveCamera(Configuration.Menu_Position,5);
                    JuegoManager.Pantalla = Configuration.IntMenu;
                }
                #endregion

                Cancel = false;
                if (GameObject.Find("Configuration") != null)
                {
                    Destroy(GameObject.Find("Configuration"));   
                }
            }
        }
    }
}
