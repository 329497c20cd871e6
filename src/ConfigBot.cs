/*
 * One script sits on each configuration-screen button and acts by its own GameObject name: sound
 * and effects toggles, language arrows, save, cancel and a code entry. Start loads the on/off
 * textures, copies the stored flags into the parent's Config component and paints the toggles;
 * clicks then flip those Config fields and textures, while save and cancel only set flags that
 * Config.Update handles. The language index, keyboard and input state are static, so all button
 * instances share them. The code button opens an iPhone URL keyboard, and Update sends its text
 * through Estadisticas.Request once typing is done.
 */
using UnityEngine;

public class ConfigBot : MonoBehaviour {

    public GameObject Control;
    public GameObject Verif;
    /// <summary>
    /// Each instance looks up its own references in Start, so these toggles are repainted by
    /// whichever instance receives the click.
    /// </summary>
    GameObject ss;
    GameObject vS;
    GameObject ee;
    GameObject vE;
    GameObject ii;
    GameObject vI;
    int pfS;
    int pfE;
    string pfI;
    private Color ColorVerde = new Color(0f, 1f, 0f);
    private Color ColorRojo = new Color(1f, 0f, 0f);
    private int NumeroIdiomas;
    /// <summary>
    /// Index into IdiomaManager.TotalIdiomas shared by all instances; each Start recomputes it from
    /// the stored language.
    /// </summary>
    public static int Idioma;
    private GameObject Idio;
    private GameObject IdioTex;
    public static iPhoneKeyboard keyboard;
	public static string inputURL;
    public static bool KeyboardActivo;
    public static Texture2D BotonVerde;
    public static Texture2D BotonRojo;

    void Update() {

        if(JuegoManager.Pantalla == Configuration.IntConfiguracion) {
            if(transform.name == "Codigo") {
                // Only the Codigo instance polls the keyboard, and clearing KeyboardActivo means
                // the typed code is sent once.
                if(KeyboardActivo &&  keyboard!=null) {
                    if(keyboard.done) {
                        Debug.Log("keyboard.text" + keyboard.text);
                        Debug.Log("inputURL" + inputURL);
                        Debug.Log("ConfigBot.inputURL" + inputURL);
                        Estadisticas.Request("CodigoGratuito",keyboard.text);
						KeyboardActivo =false;
                    }
                }
            }
        }
    }
    void Start () {
        #region LoadTExtures
        BotonVerde = (Texture2D) Resources.Load("Idiomas/Boton_on");
        BotonRojo = (Texture2D) Resources.Load("Idiomas/Boton_off");
        // The parent object must carry the Config component that every handler below reads and
        // writes.
        Control = transform.parent.gameObject;
        NumeroIdiomas = IdiomaManager.IdiomasNum;
        Idio = GameObject.Find("TextoIdioma");
        IdioTex = GameObject.Find("IdiomaTex");
        #endregion

        #region SettingsSound

        pfS =PlayerPrefs.GetInt("Sonidos");
        ss = GameObject.Find("SonidoSi");

        // A missing key is treated like the stored 0, so sound shows as on by default.
        if (PlayerPrefs.HasKey("Sonidos")) 
        {
            if(pfS == 0) 
            {
                Control.GetComponent<Config>().SonidoActivo = true;
                ss.renderer.material.mainTexture =BotonVerde;
            }
            else 
            {
                Control.GetComponent<Config>().SonidoActivo = false;
                ss.renderer.material.mainTexture = BotonRojo;
            }
        }
        else
        {
            Control.GetComponent<Config>().SonidoActivo = true;
            ss.renderer.material.mainTexture = BotonVerde;
        }

        #endregion

        #region SetFX

        pfE =PlayerPrefs.GetInt("Efectos");
        ee = GameObject.Find("EfectosSi");

        if (PlayerPrefs.HasKey("Efectos")) 
        {
            if(pfE == 0) 
            {
                Control.GetComponent<Config>().EfectosActivo = true;
                ee.renderer.material.mainTexture =BotonVerde;
            }
            else 
            {
                Control.GetComponent<Config>().EfectosActivo = false;
                ee.renderer.material.mainTexture = BotonRojo;
            }
        }
        else
        {
            Control.GetComponent<Config>().EfectosActivo = true;
            ee.renderer.material.mainTexture = BotonVerde;
        }

        #endregion

        #region TestTExto
        pfI=IdiomaManager.GetIdioma();
        // An empty stored language falls back to "en" before its index is looked up.
        if (pfI == string.Empty) {
			pfI ="en";
		}
        Idioma = IdiomaManager.GetNumberIdioma(pfI);
        RenderizarIdioma(pfI);
        #endregion
	}
	void OnMouseDown() {
        if(JuegoManager.Pantalla == Configuration.IntConfiguracion) {
            if(transform.name == "SonidoSi") {
                // Toggles only change the Config fields and textures; nothing is written to
                // PlayerPrefs until Grabar is handled.
                if(Control.GetComponent<Config>().SonidoActivo) {
                    Control.GetComponent<Config>().SonidoActivo = false;
                    ss.renderer.material.mainTexture = BotonRojo;
                }
                else {
                    Control.GetComponent<Config>().SonidoActivo = true;
                    ss.renderer.material.mainTexture = BotonVerde;
                }
            }
            if(transform.name == "EfectosSi") {
                if( Control.GetComponent<Config>().EfectosActivo) {
                    Control.GetComponent<Config>().EfectosActivo = false;
                    ee.renderer.material.mainTexture = BotonRojo;
                }
                else {
                    Control.GetComponent<Config>().EfectosActivo = true;
                    ee.renderer.material.mainTexture = BotonVerde;
                }
            }

            if(transform.name == "Codigo") {
				inputURL=string.Empty;
				// The keyboard opens with empty text; Update picks up its result on later frames.
				keyboard = iPhoneKeyboard.Open(inputURL, iPhoneKeyboardType.URL);
                KeyboardActivo = true;
            }
            if(transform.name=="IdiomaMas") {
                MoreIdioma();
            }
            if(transform.name == "IdiomaMenos") {
                MinusIdioma();
            }
            if(transform.name=="BotGrabar") {
                Control.GetComponent<Config>().Grabar = true;
            }
            if(transform.name=="BotCancel") {
                Control.GetComponent<Config>().Cancel = true;
            }
        }
	}
    void RenderizarIdioma(string idioma) {
		// Loads the flag texture from "Idiomas/" plus the code, e.g. "Idiomas/en", and stores the
		// code in Config so saving applies it.
		IdioTex.renderer.material.mainTexture = (Texture2D) Resources.Load("Idiomas/"+idioma);
		Control.GetComponent<Config>().Idioma = idioma;
	}

	void MoreIdioma() {
		// Wraps forward: with three languages, index 2 becomes 0.
		Idioma++;
		if (Idioma >= NumeroIdiomas) {
			Idioma = 0;
		}
		RenderizarIdioma (IdiomaManager.TotalIdiomas[Idioma]);
	}
	
	void MinusIdioma() {
		// Wraps backward: with three languages, index 0 becomes 2.
		Idioma--;
		if (Idioma <0) {
			Idioma = NumeroIdiomas-1;
		}
		RenderizarIdioma (IdiomaManager.TotalIdiomas[Idioma]);
	}
}
