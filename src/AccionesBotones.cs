/*
 * Drives the character-customization screen: every button on the screen carries this component,
 * and OnMouseDown branches on the clicked object's name. Part buttons swap textures on children of
 * the "PersonajeC" object, loading them from Resources by sex, part and a two-digit variant index.
 * The color button cycles an index into a PersonajesManager palette for whichever part was
 * selected last. The static Sexo, ParteGuardada and NumColor* fields are shared by all button
 * instances, while each instance keeps its own ParteCuerpo counter. Saving builds a character
 * string from the current textures and color indices, stores it and closes the screen through
 * PersonajesManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class AccionesBotones : MonoBehaviour {	

	/// <summary>
	/// Current body sex, either "Chica" or "Chico"; it chooses the texture folders used when
	/// loading parts.
	/// </summary>
	private static string Sexo="Chica";
    /// <summary>
    /// Cleared after a sex change so that later clicks are ignored; ActiveButtons is the only code
    /// here that sets it back to true.
    /// </summary>
    private static bool CanChangeElements=true;
    /// <summary>
    /// Name of the part whose button was pressed last. Pressing the same button again advances that
    /// part's variant, and the color button recolors this part.
    /// </summary>
    private static string ParteGuardada = "Sexo";

    /// <summary>
    /// Variant index for this button instance only; it is not static, so each button keeps its own
    /// counter across clicks.
    /// </summary>
    private int ParteCuerpo;
    public static bool CadenaAleatoria = false;
    /// <summary>
    /// Working colors that CambiarColor copies from the PersonajesManager palettes before they are
    /// assigned to renderer materials.
    /// </summary>
    private Color MyColorPiel = new Color(1f,1f,1f,1f);
    private Color MyColorPelo = new Color(1f, 1f, 1f, 1f); 
    private Color MyColorRopa = new Color(1f, 1f, 1f, 1f);
    private Color MyColorPupila = new Color(1f, 1f, 1f, 1f);
    private Color MyColorZapatillas = new Color(1f, 1f, 1f, 1f);
    private Color MyColorPantalon = new Color(1f, 1f, 1f, 1f);
    /// <summary>
    /// Palette indices shared by all instances; these are what gets written into the character
    /// string and PlayerPrefs.
    /// </summary>
    public static int NumColorPiel;
	public static int NumColorPelo;
	public static int NumColorRopa;
    public static int NumColorPupila;
    public static int NumColorZapatillas;
    public static int NumColorPantalon;
    public static string CadenaInicial = string.Empty;
    /// <summary>
    /// Highlight colors for the "BotonPulsado" markers: the inactive one is fully transparent, the
    /// active one is green at 0.3 alpha.
    /// </summary>
    private Color BotonDesactivado = new Color(0f, 0f, 0f, 0f);
    private Color BotonActivado = new Color(0f, 1f, 0f,0.3f);
    /// <summary>
    /// Number of markers IluminarBoton scans, named "BotonPulsado/1" through "BotonPulsado/8".
    /// </summary>
    private static int NumBotones = 8;
    private static GameObject BotonesCostumice;
    public static string PersonajeTemporal;

    private GameObject AlertaSG;


    void Start()
    {
        PersonajesManager.CargarColoresPersonaje();

    }
	
	/// <summary>
	/// Derives Sexo from the body texture name. CambiaCuerpo loads texture "01" for Chico, so "01"
	/// means Chico. Anything else means Chica, including the empty string GetTextura returns when
	/// the child is missing.
	/// </summary>
	public static void OpcionesChicoChica (){
        string TexturaSexo = GetTextura("Sexo");
		if(TexturaSexo == "01"){
			Sexo = "Chico" ;
		}else{
			Sexo = "Chica";
		}
		BotonesCostumice = GameObject.Find("InterFace/BaseBotones2");
        PintarManos();
    }

    private void IntercambiarBotonesCostumica()
    {
    }

    private void ActiveButtons()
    {
        CanChangeElements = true;
    }

	private void OnMouseDown()
    {	
		// Clicks are ignored while a sex change is pending or while JuegoManager.Move is set.
		if(CanChangeElements&&!JuegoManager.Move){
			// Switching sex reloads the body textures, then re-applies every part at this button's
			// current ParteCuerpo index from the new sex's folders. CambioElemtos wraps the index
			// to 0 when it is out of range.
			if (this.gameObject.name == "CambioSexo"){
				if(Sexo == "Chica"){
					Sexo = "Chico";
					CambiaCuerpo();
					CambioElemtos(Sexo,string.Empty,"Ojos",PersonajesManager.MaximoOjosChica);
					CambioElemtos(Sexo,string.Empty,"Pelo",PersonajesManager.MaximoPelosChica);
                    CambioElemtos(Sexo, string.Empty, "Pelo1", PersonajesManager.MaximoPelosChica);
                    CambioElemtos(Sexo,string.Empty,"Cara",PersonajesManager.MaximoCarasChica);
					CambioElemtos(Sexo,string.Empty,"Cejas",PersonajesManager.MaximoCejasChica);
					CambioElemtos(Sexo,string.Empty,"Pupilas",PersonajesManager.MaximoOjosChica);
					CambioElemtos(Sexo,string.Empty,"Ropa",PersonajesManager.MaximoRopaChica);
					CambioElemtos(Sexo,"PantalonD","PieD/PantalonD",PersonajesManager.MaximoPantalonChica);
					CambioElemtos(Sexo,"PantalonI","PieI/PantalonI",PersonajesManager.MaximoPantalonChica);
					CambioElemtos(Sexo,"ZapatillaD","PieD/ZapatillasD",PersonajesManager.MaximoZapatillasChica);
					CambioElemtos(Sexo,"ZapatillaI","PieI/ZapatillasI",PersonajesManager.MaximoZapatillasChica);
					CambioElemtos(Sexo,"RopaBD","BrazoD/RopaBD",PersonajesManager.MaximoRopaChica);
					CambioElemtos(Sexo,"RopaBI","BrazoI/RopaBI",PersonajesManager.MaximoRopaChica);
                }
				else if(Sexo == "Chico"){
					Sexo = "Chica";
					CambiaCuerpo();
					CambioElemtos(Sexo,string.Empty,"Ojos",PersonajesManager.MaximoOjosChico);
					CambioElemtos(Sexo,string.Empty,"Pelo",PersonajesManager.MaximoPelosChico);
                    CambioElemtos(Sexo, string.Empty, "Pelo1", PersonajesManager.MaximoPelosChico);
                    CambioElemtos(Sexo,string.Empty,"Cara",PersonajesManager.MaximoCarasChico);
					CambioElemtos(Sexo,string.Empty,"Cejas",PersonajesManager.MaximoCejasChico);
					CambioElemtos(Sexo,string.Empty,"Pupilas",PersonajesManager.MaximoOjosChico);
					CambioElemtos(Sexo,string.Empty,"Ropa",PersonajesManager.MaximoRopaChico);
					CambioElemtos(Sexo,"PantalonD","PieD/PantalonD",PersonajesManager.MaximoPantalonChico);
					CambioElemtos(Sexo,"PantalonI","PieI/PantalonI",PersonajesManager.MaximoPantalonChico);
					CambioElemtos(Sexo,"ZapatillaD","PieD/ZapatillasD",PersonajesManager.MaximoZapatillasChico);
					CambioElemtos(Sexo,"ZapatillaI","PieI/ZapatillasI",PersonajesManager.MaximoZapatillasChico);
					CambioElemtos(Sexo,"RopaBD","BrazoD/RopaBD",PersonajesManager.MaximoRopaChico);
					CambioElemtos(Sexo,"RopaBI","BrazoI/RopaBI",PersonajesManager.MaximoRopaChico);
				}
                // Plays the swap animation and locks changes until ActiveButtons runs.
                // IluminarBoton(0) matches no marker, so all highlights are cleared.
                GameObject.Find("InterFace/BaseBotones2").animation.Play("CambiarHombre-Mujer");
                CanChangeElements = false;
				IluminarBoton(0);
				ParteGuardada="Sexo";
			}
			else if (this.gameObject.name == "CambioOjos"){
				// The first press only selects the part. A repeat press while it is already
				// selected advances ParteCuerpo and reloads the textures. Eyes and pupils share
				// one index, so they change together.
				if(ParteGuardada=="Pupila"){
					ParteCuerpo=ParteCuerpo+1;
					if(Sexo == "Chica"){
						CambioElemtos(Sexo,string.Empty,"Ojos",PersonajesManager.MaximoOjosChica);
						CambioElemtos(Sexo,string.Empty,"Pupilas",PersonajesManager.MaximoOjosChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,string.Empty,"Ojos",PersonajesManager.MaximoOjosChico);
						CambioElemtos(Sexo,string.Empty,"Pupilas",PersonajesManager.MaximoOjosChico);
					}
				}
				IluminarBoton(1);
				ParteGuardada="Pupila";
            }
			else if (this.gameObject.name == "CambioPelo"){
				// Hair has two layers, "Pelo" and "Pelo1", which are loaded with the same index so
				// they stay matched.
				if(ParteGuardada=="Pelo"){
                    ParteCuerpo = ParteCuerpo + 1;
					if(Sexo == "Chica"){
						CambioElemtos(Sexo,string.Empty,"Pelo",PersonajesManager.MaximoPelosChica);
                        CambioElemtos(Sexo, string.Empty, "Pelo1", PersonajesManager.MaximoPelosChica);
                    }
					else if (Sexo == "Chico") {
						CambioElemtos(Sexo,string.Empty,"Pelo",PersonajesManager.MaximoPelosChico);
						CambioElemtos(Sexo,string.Empty,"Pelo1",PersonajesManager.MaximoPelosChico);
					}
				}
				IluminarBoton(5);
				ParteGuardada="Pelo";
            }
			else if (this.gameObject.name == "CambioCaras"){
				if(ParteGuardada=="Cara"){
                    ParteCuerpo = ParteCuerpo + 1;
                    if (Sexo == "Chica") {
						CambioElemtos(Sexo,string.Empty,"Cara",PersonajesManager.MaximoCarasChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,string.Empty,"Cara",PersonajesManager.MaximoCarasChico);
					}
				}
				IluminarBoton(4);
				ParteGuardada="Cara";
            }
			else if (this.gameObject.name == "CambioCejas"){
				// Eyebrows are tracked under the key "N/A", which the color branch below leaves
				// unchanged.
				if(ParteGuardada=="N/A"){
                    ParteCuerpo = ParteCuerpo + 1;
                    if(Sexo == "Chica"){
						CambioElemtos(Sexo,string.Empty,"Cejas",PersonajesManager.MaximoCejasChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,string.Empty,"Cejas",PersonajesManager.MaximoCejasChico);
					}
				}
				IluminarBoton(2);
				ParteGuardada="N/A";
            }
			else if (this.gameObject.name == "CambioPantalon"){
				// Trousers are split into right and left pieces under PieD and PieI, and both
				// sides get the same index.
				if(ParteGuardada=="Pantalon"){
                    ParteCuerpo = ParteCuerpo + 1;
					if(Sexo == "Chica"){
						CambioElemtos(Sexo,"PantalonD","PieD/PantalonD",PersonajesManager.MaximoPantalonChica);
						CambioElemtos(Sexo,"PantalonI","PieI/PantalonI",PersonajesManager.MaximoPantalonChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,"PantalonD","PieD/PantalonD",PersonajesManager.MaximoPantalonChico);
						CambioElemtos(Sexo,"PantalonI","PieI/PantalonI",PersonajesManager.MaximoPantalonChico);
					}
				}
				IluminarBoton(3);
				ParteGuardada="Pantalon";
            }
			else if (this.gameObject.name == "CambioZapatillas"){
				// Shoes follow the same right/left pattern as trousers, one index for both pieces.
				if(ParteGuardada=="Zapatillas"){
                    ParteCuerpo = ParteCuerpo + 1;
                    if(Sexo == "Chica"){
						CambioElemtos(Sexo,"ZapatillaD","PieD/ZapatillasD",PersonajesManager.MaximoZapatillasChica);
						CambioElemtos(Sexo,"ZapatillaI","PieI/ZapatillasI",PersonajesManager.MaximoZapatillasChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,"ZapatillaD","PieD/ZapatillasD",PersonajesManager.MaximoZapatillasChico);
						CambioElemtos(Sexo,"ZapatillaI","PieI/ZapatillasI",PersonajesManager.MaximoZapatillasChico);
					}
				}
				IluminarBoton(8);
				ParteGuardada="Zapatillas";
            }
			else if (this.gameObject.name == "CambioRopa"){
				// Clothing covers the torso plus both sleeves under BrazoD and BrazoI, all
				// advanced together.
				if(ParteGuardada=="Ropa"){
                     ParteCuerpo = ParteCuerpo + 1;                   
                    if(Sexo == "Chica"){
						CambioElemtos(Sexo,string.Empty,"Ropa",PersonajesManager.MaximoRopaChica);
						CambioElemtos(Sexo,"RopaBD","BrazoD/RopaBD",PersonajesManager.MaximoRopaChica);
						CambioElemtos(Sexo,"RopaBI","BrazoI/RopaBI",PersonajesManager.MaximoRopaChica);
					}
					else if(Sexo == "Chico"){
						CambioElemtos(Sexo,string.Empty,"Ropa",PersonajesManager.MaximoRopaChico);
						CambioElemtos(Sexo,"RopaBD","BrazoD/RopaBD",PersonajesManager.MaximoRopaChico);
						CambioElemtos(Sexo,"RopaBI","BrazoI/RopaBI",PersonajesManager.MaximoRopaChico);
					}
				}
				IluminarBoton(7);
				ParteGuardada="Ropa";
            }
			else if(this.gameObject.name == "CambioColor"){
				// The Sexo, Cara, Nariz and Orejas selections all map to palette type 1. That skin
				// tone is applied to the face, both arms, both feet and the neck.
				if(ParteGuardada=="Sexo"||ParteGuardada=="Cara"||ParteGuardada=="Nariz"||ParteGuardada=="Orejas"){
					CambiarColor(1);
                    GameObject Character = GameObject.Find("PersonajeC");
                    Character.transform.Find("Cara").renderer.material.color = MyColorPiel;
                    Character.transform.Find("BrazoD").renderer.material.color = MyColorPiel;
                    Character.transform.Find("BrazoI").renderer.material.color = MyColorPiel;
                    Character.transform.Find("PieD").renderer.material.color = MyColorPiel;
                    Character.transform.Find("PieI").renderer.material.color = MyColorPiel;
                    Character.transform.Find("Ropa/Cuello").renderer.material.color = MyColorPiel;
                }
				else if(ParteGuardada=="N/A"){}
				else if(ParteGuardada=="Pelo"){
                    CambiarColor(3);
					GameObject.Find("PersonajeC/"+ParteGuardada).renderer.material.color = MyColorPelo;
					// String concatenation makes this path "PersonajeC/Pelo1", the second hair
					// layer.
					GameObject.Find("PersonajeC/"+ParteGuardada+1).renderer.material.color = MyColorPelo;
                }
				else if(ParteGuardada=="Ropa"){
                    CambiarColor(2);
					GameObject.Find("PersonajeC/"+ParteGuardada).renderer.material.color = MyColorRopa;
					GameObject.Find("PersonajeC/BrazoD/RopaBD").renderer.material.color = MyColorRopa;
					GameObject.Find("PersonajeC/BrazoI/RopaBI").renderer.material.color = MyColorRopa;
                }
				else if(ParteGuardada=="Pupila"){
                    CambiarColor(4);
					GameObject.Find("PersonajeC/Pupilas").renderer.material.color = MyColorPupila;
                }
                else if (ParteGuardada == "Pantalon")
                {
                    CambiarColor(5);
                    GameObject.Find("PersonajeC/PieD/PantalonD").renderer.material.color = MyColorPantalon;
                    GameObject.Find("PersonajeC/PieI/PantalonI").renderer.material.color = MyColorPantalon;
                }
                else if (ParteGuardada == "Zapatillas")
                {
                    CambiarColor(6);
                    GameObject.Find("PersonajeC/PieD/ZapatillasD").renderer.material.color = MyColorZapatillas;
                    GameObject.Find("PersonajeC/PieI/ZapatillasI").renderer.material.color = MyColorZapatillas;
                }

				else{
					Debug.Log("PARTE GUARDADA NADA");
				}
                // Pushes the updated appearance to PersonajesManager after any recolor branch.
                PersonajesManager.ActualizaPersona();
            }
			else if (this.gameObject.name == "Guradar"){


                // Once a first customization has been recorded, saving needs enough Fichas; with
                // too few, the get-coins alert opens and a "ComDiamantes" event is logged. The
                // first check compares against PrecioDiamantesCustomize and the second against
                // PrecioDiamantesCambiarColor.
                if (UsersManager.Player.Fichas < Configuration.PrecioDiamantesCustomize&&PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
                {
                    Alert.showAlertObtenerTeraCoins();
                    Dictionary<string, string> Datos = new Dictionary<string, string>();
                    Datos.Add("Donde", "Personalizar");
                    FlurryAndroid.logEvent("ComDiamantes", Datos, false);
                }
                else if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
                {
                    if (UsersManager.Player.Fichas < Configuration.PrecioDiamantesCambiarColor)
                    {
                        Alert.showAlertObtenerTeraCoins();
                        Dictionary<string, string> Datos = new Dictionary<string, string>();
                        Datos.Add("Donde", "Personalizar");
                        FlurryAndroid.logEvent("ComDiamantes", Datos, false);
                    }
                    else
                    {
                        // With enough Fichas, the purchase goes through a confirmation dialog
                        // instead of saving directly.
                        AlertaCompraVenta();
                    }


                }
                else
                {
                    // Without the first-time key, this is the first customization, and
                    // GuardarCustomize saves it without charging.
                    GuardarCustomize();
                }


               
                
			}
			else if(this.gameObject.name == "Atras"){
                // Going back discards the edit once a customization has been saved. On the very
                // first run, when the "PrimeraVez" key is absent, the current look is stored as
                // the player's character before the screen closes.
                if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
                {
                    PersonajesManager.EliminarCustomize();
                }
                else if(!PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVez"))
                {
                    PersonajeTemporal = PersonajesManager.CreatePersonajeConPartes(GetTextura("Sexo"), GetTextura("Ojos"), GetTextura("Pelo"), GetTextura("Cara"),
                                        GetTextura("Cejas"), GetTextura("Ropa"),
                                        NumColorPiel, NumColorRopa, NumColorPelo, GetTextura("PieD/PantalonD"), GetTextura("PieD/ZapatillasD"), NumColorPupila,
                                        NumColorPantalon, NumColorZapatillas);
                    PersonajesManager.GuardarPersonaje(PersonajeTemporal);
                    // The color indices are written to PlayerPrefs alongside the stored character
                    // string.
                    GuradarColores();
                    PersonajesManager.EliminarCustomize();
				}
                else
                {
                    PersonajesManager.EliminarCustomize();
                }
			}
        }
    }
    /// <summary>
    /// Builds the confirmation dialog from a prefab. It sets BtnEstasSeguro.tipoSG to 1 first, then
    /// fills the localized labels and the message. The message's "#TipoCompra#" and
    /// "#NumeroDiamantes#" placeholders are replaced with the purchase type and
    /// PrecioDiamantesCustomize.
    /// </summary>
    private void AlertaCompraVenta()
    {
        BtnEstasSeguro.tipoSG = 1;
        AlertaSG = (GameObject)Instantiate(Resources.Load("Alertas/AlertasEstasSeguro"), Configuration.Customize_Position, Quaternion.Euler(0, 0, 0));
        AlertaSG.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        string CompraEstilo = IdiomaManager.GetText("CompraEstilo");
        CompraEstilo = CompraEstilo.Replace("#TipoCompra#", IdiomaManager.GetText("CambioPersonaje"));
        CompraEstilo = CompraEstilo.Replace("#NumeroDiamantes#", Configuration.PrecioDiamantesCustomize.ToString());
        AlertaSG.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMultiConString(CompraEstilo,19);
        AlertaSG.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
        AlertaSG.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
    }

	/// <summary>
	/// If a customization was saved before, this charges PrecioDiamantesCustomize and logs a
	/// "GastarDiamantes" event; otherwise it only sets the first-time key, so the first save is
	/// free and later saves cost diamonds. It then saves the player and resets ParteGuardada.
	/// Finally it builds the character string, stores it on the active player and in
	/// PersonajesManager, and closes the screen.
	/// </summary>
	public static void GuardarCustomize(){
        if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
        {
            UsersManager.Player.RestarDiamantes(Configuration.PrecioDiamantesCustomize);
            Dictionary<string, string> Datos = new Dictionary<string, string>();
            Datos.Add("Donde", "Customize");
            Datos.Add("Que", "Customize");
            Datos.Add("Cuanto", Configuration.PrecioDiamantesCustomize.ToString());
            FlurryAndroid.logEvent("GastarDiamantes", Datos, false);
        }
        else
        {
            PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVezCustomize", 1);
        }




        UsersManager.guardaPlayerGamePref();
        UsersManager.Player.SaveDataGamePrefs();
		ParteGuardada="Sexo";
		// Trousers and shoes are read from the right-side pieces only, since both sides are always
		// changed together.
		string Cadena = PersonajesManager.CreatePersonajeConPartes(GetTextura("Sexo"),GetTextura("Ojos"),GetTextura("Pelo"),GetTextura("Cara"),
													GetTextura("Cejas"),GetTextura("Ropa"),
													NumColorPiel,NumColorRopa,NumColorPelo,GetTextura("PieD/PantalonD"),GetTextura("PieD/ZapatillasD"),NumColorPupila,
													NumColorPantalon,NumColorZapatillas);
        GuradarColores();
        JuegoManager.Jugadores.Person.CadenaTexto = Cadena;
        PersonajesManager.GuardarPersonaje(Cadena);
        PersonajesManager.EliminarCustomize();
        JuegoManager.ActualizarHud();
	}
	
	/// <summary>
	/// Applies the saved skin, hair and clothing indices directly to the body, hair and clothing
	/// renderers. The indices must lie within the PersonajesManager arrays.
	/// </summary>
	public static void IniciarColores(){
        GameObject Character = GameObject.Find("PersonajeC");
        Character.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[NumColorPiel];
        Character.transform.Find("Pelo").renderer.material.color = PersonajesManager.ColoresPelos[NumColorPelo];
        Character.transform.Find("Ropa").renderer.material.color = PersonajesManager.ColoresRopa[NumColorRopa];

		
	}


	
	/// <summary>
	/// Returns the main texture name of a child of "PersonajeC", such as "PieD/PantalonD", or an
	/// empty string when that child does not exist. For textures loaded by CambioElemtos, the name
	/// is the two-digit variant, for example "03".
	/// </summary>
	public static string GetTextura(string ParteCuerpo){
        Debug.Log("*** ParteCuerpo : " + ParteCuerpo);
        if (GameObject.Find("PersonajeC/"+ParteCuerpo)!=null)
        {
            return GameObject.Find("PersonajeC/" + ParteCuerpo).renderer.material.mainTexture.name;
        }
        else
        {
            return string.Empty;
        }
        
	}
    public static void PintarManos()
    {
    }
	/// <summary>
	/// Sets the body texture to "Sexo/01" for Chico or "Sexo/00" for Chica. It then loads the arms,
	/// feet and neck from the "&lt;Sexo&gt; Cuerpo/Frente" folder, for example
	/// "Texturas/Personaje/Chico Cuerpo/Frente/BrazoD".
	/// </summary>
	private void CambiaCuerpo(){
		if(Sexo=="Chico"){
            GameObject.Find("PersonajeC/Sexo").renderer.material.mainTexture =
                (Texture2D)Resources.Load("Texturas/Personaje/Sexo/01");
		}
		else if(Sexo=="Chica"){
            GameObject.Find("PersonajeC/Sexo").renderer.material.mainTexture =
                (Texture2D)Resources.Load("Texturas/Personaje/Sexo/00");
		}

        GameObject.Find("PersonajeC/BrazoD").renderer.material.mainTexture =
                (Texture2D)Resources.Load("Texturas/Personaje/" + Sexo + " Cuerpo/Frente/BrazoD");

        GameObject.Find("PersonajeC/BrazoI").renderer.material.mainTexture =
			(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/Frente/BrazoI");

        GameObject.Find("PersonajeC/PieD").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + Sexo + " Cuerpo/Frente/PieD");

        GameObject.Find("PersonajeC/PieI").renderer.material.mainTexture =
			(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/Frente/PieI");

        GameObject.Find("PersonajeC/Ropa/Cuello").renderer.material.mainTexture =
			(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/Frente/Cuello");
        PersonajesManager.ActualizaPersona();
    }

	
	/// <summary>
	/// Loads variant ParteCuerpo for child GameObjectHijo, building the path from the class-wide
	/// Sexo. CarpetaTextura is the folder when given, else the child name: Sexo "Chica", child
	/// "Ojos" and ParteCuerpo 3 give "Texturas/Personaje/Chica/Frente/Ojos/03". When ParteCuerpo
	/// reaches MaximoPartes, it wraps to 0 and retries, so with 4 variants index 4 loads "00".
	/// </summary>
	private void CambioElemtos(string Sex, string CarpetaTextura,string GameObjectHijo,int MaximoPartes){
        
		if(ParteCuerpo<MaximoPartes){
			if(CarpetaTextura == string.Empty){
                GameObject.Find("PersonajeC/" + GameObjectHijo).renderer.material.mainTexture =
                    (Texture2D)Resources.Load("Texturas/Personaje/" + Sexo + "/Frente/" + GameObjectHijo + "/" + ParteCuerpo.ToString("00"));
            }
            else{
                GameObject.Find("PersonajeC/" + GameObjectHijo).renderer.material.mainTexture =
                    (Texture2D)Resources.Load("Texturas/Personaje/" + Sexo + "/Frente/" + CarpetaTextura + "/" + ParteCuerpo.ToString("00"));
            }
            
        }
		else{
            ParteCuerpo = 0;
            CambioElemtos(Sexo,CarpetaTextura,GameObjectHijo,MaximoPartes);
		}
        PersonajesManager.ActualizaPersona();
    }
	


	
	
	/// <summary>
	/// Highlights the marker whose number equals Boton and clears the rest. Markers absent from the
	/// scene are skipped, and Boton 0 clears all of them.
	/// </summary>
	private void IluminarBoton(int Boton){
        for (int x=0;x<NumBotones;x++){
            if (GameObject.Find("BotonPulsado/" + (x + 1)) != null){
                if (x + 1 != Boton){
                    GameObject.Find("BotonPulsado/" + (x + 1)).renderer.material.color = BotonDesactivado;
                }

                else{
                    GameObject.Find("BotonPulsado/" + (x + 1)).renderer.material.color = BotonActivado;
                }
            }  	
        }      
    }


    /// <summary>
    /// Advances one palette index and wraps past the end: reaching the maximum sets it to -1 and
    /// recurses, which increments it to 0. For example, with MaximoColorPiel 3 and NumColorPiel 2,
    /// the index becomes 0 and MyColorPiel takes ColoresPiel[0]. Types are 1 skin, 2 clothing, 3
    /// hair, 4 pupils, 5 trousers and 6 shoes.
    /// </summary>
    private void CambiarColor(int Type){
        if(Type==1){
            NumColorPiel=NumColorPiel+1;
            if(NumColorPiel>=PersonajesManager.MaximoColorPiel){
                NumColorPiel=-1;
                CambiarColor(Type);
            }
            MyColorPiel = PersonajesManager.ColoresPiel[NumColorPiel];
        }
        else if(Type==2){
            NumColorRopa=NumColorRopa+1;
			if(NumColorRopa>=PersonajesManager.MaximoColorRopa){
				NumColorRopa=-1;
				CambiarColor(Type);
            }
            MyColorRopa = PersonajesManager.ColoresRopa[NumColorRopa];
        }
        else if(Type==3){
            NumColorPelo=NumColorPelo+1;
			if(NumColorPelo>=PersonajesManager.MaximoColorPelo){
				NumColorPelo=-1;
				CambiarColor(Type);
            }
            MyColorPelo = PersonajesManager.ColoresPelos[NumColorPelo];
        }
        else if (Type == 4)
        {
            NumColorPupila = NumColorPupila + 1;
            if (NumColorPupila >= PersonajesManager.MaximoColorPupilas)
            {
                NumColorPupila = -1;
                CambiarColor(Type);
            }
            MyColorPupila = PersonajesManager.ColoresPupilas[NumColorPupila];
        }

        else if (Type == 5)
        {
            NumColorPantalon = NumColorPantalon + 1;
            if (NumColorPantalon >= PersonajesManager.MaximoColorPantalon)
            {
                NumColorPantalon = -1;
                CambiarColor(Type);
            }
            MyColorPantalon = PersonajesManager.ColoresPantalon[NumColorPantalon];
        }

        else if (Type == 6)
        {
            NumColorZapatillas = NumColorZapatillas + 1;
            if (NumColorZapatillas >= PersonajesManager.MaximoColorZapatillas)
            {
                NumColorZapatillas = -1;
                CambiarColor(Type);
            }
            MyColorZapatillas = PersonajesManager.ColoresZapatilla[NumColorZapatillas];
        }
        
    }

    /// <summary>
    /// Persists the skin, clothing, hair and pupil indices to PlayerPrefs.
    /// </summary>
    public static void GuradarColores() {
        PlayerPrefs.SetInt("AdventuresOfTerapetsColorPiel", NumColorPiel);
        PlayerPrefs.SetInt("AdventuresOfTerapetsColorRopa", NumColorRopa);
        PlayerPrefs.SetInt("AdventuresOfTerapetsColorPelo", NumColorPelo);
        PlayerPrefs.SetInt("AdventuresOfTerapetsColorPupilas", NumColorPupila);
    }

    /// <summary>
    /// Reads the same four PlayerPrefs keys back; GetInt returns 0 for a key that was never set.
    /// </summary>
    private void CargarColores() {
        NumColorPiel = PlayerPrefs.GetInt("AdventuresOfTerapetsColorPiel");
        NumColorRopa = PlayerPrefs.GetInt("AdventuresOfTerapetsColorRopa");
        NumColorPelo = PlayerPrefs.GetInt("AdventuresOfTerapetsColorPelo");
        NumColorPupila = PlayerPrefs.GetInt("AdventuresOfTerapetsColorPupilas");
    }
}
