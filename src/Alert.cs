/*
 * Static helpers that build on-screen alerts and panels by loading prefabs from Resources, placing
 * them in the world, and filling their named child objects with localized text from IdiomaManager,
 * textures and scaled bars. Several helpers first look up an existing object by name and create a
 * new one only when none is found, so at most one instance of that alert is shown. Instances are
 * often renamed after Instantiate, because Unity appends "(Clone)" to the name and later
 * GameObject.Find calls search for the exact name. Pet and player data are read from
 * BattleManager.usuario and UsersManager.getPlayer(), and the static fields hold shared object
 * references.
 */
using UnityEngine;
using SamsungIAPLib;
using P31RestKit;

public partial class Alert : MonoBehaviour {

	private static GameObject RectAlert;
	/// <summary>
	/// Static field initializers like this one run once, when the class is first initialized, so
	/// the field keeps whatever object had this name at that moment, or null if there was none; it
	/// does not follow later scene changes.
	/// </summary>
	private static GameObject TextAlert = GameObject.Find("AlertText");
	private static GameObject TextAlertDesafio = GameObject.Find("AlertTextDesafio");
	public static int longitudLinea=40;
	public static int Numeracion=50;

	public static bool PuedoPulsarBotonAlertasNuevas=true;
	private static GameObject AlertCargaCompra;

	private static GameObject AlertCobates = GameObject.Find("AlertComienzaCobate");
	/// <summary>
	/// Set by DefineEnemigo, either to an object already in the scene or to a freshly instantiated
	/// prefab, so its value depends on the last call.
	/// </summary>
	private static GameObject AlertCobatesPartido;
	private static GameObject AlertResultado = GameObject.Find("AlertResult");
	public static int Npanels;

	private static float SumExp;
	private static float LasExp;
	private static float DosNiveles;

	private static string MiPet;
	public static int NunPa;
	private static int Rndpet1;
	private static int Rndpet2;

	/// <summary>
	/// The prefab is loaded and instantiated at a fixed world position on every call, and no
	/// reference is kept, so each call adds another instance.
	/// </summary>
	public static void InstanceMoney(){
      Instantiate(Resources.Load("Particulas/Monedas"), new Vector3(103.228f, 6.71f, 5.7f), Quaternion.Euler(0, 0, 0));
    }

	/// <summary>
	/// The string comparison is exact and case-sensitive: only "Nuevo" reuses the scene object, and
	/// any other value, including null, creates a new instance from the prefab.
	/// </summary>
	public static void DefineEnemigo(string Enemigo){
		if(Enemigo=="Nuevo"){
			// Requires an active object with this exact name in the scene, because the next line
			// dereferences the Find result.
			AlertCobatesPartido = GameObject.Find("AlertComienzaPartidoNew");
			AlertCobatesPartido.transform.name="AlertComienzaPartidoNew";
		}
		else
		{
			AlertCobatesPartido =(GameObject) Instantiate(Resources.Load("Batalla/AlertComienzaPartido"), new Vector3(153.4483f, 24.92623f, 8f), Quaternion.Euler(0, 0, 0));
			// Renaming drops the "(Clone)" suffix Unity adds, so later lookups by the plain name
			// find this instance.
			AlertCobatesPartido.transform.name="AlertComienzaPartido";
		}
	}
	
	/// <summary>
	/// Passes every argument through unchanged to FacebookManager2.StreamPublish; action defaults
	/// to an empty string when omitted.
	/// </summary>
	public static void StreamPublishConAlerta(string titulo, string imagen, string caption, string description,string subtype1,string subtype2, string subtype3 , string action = "") {
		FacebookManager2.StreamPublish (titulo,imagen,caption,description, subtype1,subtype2,subtype3,action);
	}

	public static void postImageConAlerta(byte[] imagen, string mensaje) {
		// There are three outcomes: post now if Facebook is active, only log if it was active
		// before but is not now, or show the Facebook start alert if it was never activated.
		if(FacebookManager2.EstaFacebookActivoAhora())
		{
			Debug.Log("EstaFacebookActivoAhora");
			// The callback runs after the post completes and only logs the outcome, so the caller
			// is not told whether it succeeded.
			Facebook.instance.postImage(imagen, mensaje, delegate(string error, object obj) {
				Debug.Log("postImage");
				if(error != null)
				{
					Debug.Log("ERROR CpostImage"+error);
				}
				else
				{
					Debug.Log("postImage OK");
				}
			
			});
		}
		else
		{
			Debug.Log("Error de Conexion porque estaba activo");
			if(FacebookManager2.EstaFacebookActivo())
			{
				Debug.Log("Error de Conexion");
			}
			else
			{
				Debug.Log("Nunca habiamos activado facebook");
				// The prompt is placed at the main camera's x and y with z fixed at 1, so it
				// appears in front of the current view.
				Alert.AlertFbInicio(1,new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,1f),false,string.Empty,true);
			}
		}
	}
	
	/// <summary>
	/// Builds the pet-switch panel, with one slot for each non-empty pet other than the current
	/// one. IsClk is copied to every filled slot's button.
	/// </summary>
	public static void ShowAlertChangePet(bool IsClk){
	
		GameObject Blocker = GameObject.Find("BlockBtn");
		// Vector3 is a value type, so the position is copied, changed and assigned back; changing
		// the copy alone would not move the blocker.
		Vector3 posicionBlocker = Blocker.transform.position;
		posicionBlocker.y=-3.5f;
		Blocker.transform.position = posicionBlocker;
		
		GameObject cma4 = (GameObject) Instantiate(Resources.Load("Batalla/ChangePetNuevo"), new Vector3(99.93052f,4.175622f,14.55382f), Quaternion.Euler(0,0,0));
		// PosY counts filled slots so the filled pets are packed into Pet1, Pet2 and so on. For
		// example, with currentpet = 1 and valid pets at indices 0 and 2, index 0 fills Pet1 and
		// index 2 fills Pet2.
		var PosY	=	0;
			for(var i=0;i<BattleManager.usuario.Pets.Length;i++)
			{
				// Only the first six array indices are considered, whatever the array length.
				if(i<6)
				{
				if(i!=BattleManager.usuario.currentpet)
				{
					// An id_pet of 0 marks an empty pet entry.
					if(BattleManager.usuario.Pets[i].id_pet!=0)
					{
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/BasePhoto").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/caraPet");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/BaseVida").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/base");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/VidaLlena/viewbattlescene.VidaLlena11").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/vida");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/NewExpNueva/AlertExp/RectExpLlena/VidaLlena").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/exp");
		
						// The photo, tint, grey-out and experience bar read
						// UsersManager.getPlayer().Pets while the other fields read
						// BattleManager.usuario.Pets with the same index i, so both arrays must
						// list the pets in the same order.
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").renderer.material.mainTexture=(Texture2D)Resources.Load("Caras/"+UsersManager.getPlayer().Pets[i].id_pet+"");
						
						// The photo just loaded is passed through pet.CambiarColor with the pet's
						// ColorCazado, and the result replaces it.
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").renderer.material.mainTexture=pet.CambiarColor((Texture2D)cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").renderer.material.mainTexture,UsersManager.getPlayer().Pets[i].ColorCazado,false);
						
						var scal = cma4.transform.Find ("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").transform.localScale;
						// Negating the x scale mirrors the photo horizontally. The panel is a
						// fresh instance on each call, so the flip is applied once per photo.
						scal.x = cma4.transform.Find ("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").transform.localScale.x * -1;
						cma4.transform.Find ("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").transform.localScale = scal;
						// Pets with PS below 1 get a dark grey tint, but their select button is
						// still enabled in the next lines.
						if(UsersManager.getPlayer().Pets[i].PS<1)
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/PhotoPet").renderer.material.color = new Color( 0.2235294f,0.2235294f,0.2235294f, 1f);
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/SelectPet").GetComponent("Button")) as Button).enabled=true;
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/SelectPet").GetComponent("Button")) as Button).IdChangePet=i;
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/SelectPet").GetComponent("Button")) as Button).ClikIs=IsClk;
						
						var scala = cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/AfinidadLlena1").transform.localScale;
						// Affinity is taken as a percentage: a Show_AFINIDAD of 75 gives an x
						// scale of 0.75.
						scala.x =1f*((float)BattleManager.usuario.Pets[i].Show_AFINIDAD / 100f);
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/AfinidadLlena1").transform.localScale =scala;
						
						var scala2 = cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/VidaLlena").transform.localScale;
						// The health bar width is PS / TOTAL_PS as floats, for example 30 / 120 =
						// 0.25. Float division by zero does not throw; it yields infinity or NaN.
						scala2.x =  1*((float)BattleManager.usuario.Pets[i].PS / (float)BattleManager.usuario.Pets[i].TOTAL_PS);
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/VidaLlena").transform.localScale = scala2;
						
						var scala3 = cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/NewExpNueva/AlertExp/RectExpLlena").transform.localScale;
						// The value returned by CalcularPorcentajeExp is used directly as the
						// bar's x scale, so it is expected to be a 0..1 fraction.
						scala3.x = UsersManager.getPlayer().Pets[i].CalcularPorcentajeExp();
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/NewExpNueva/AlertExp/RectExpLlena").transform.localScale = scala3;
						
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Nombre").GetComponent("TextMesh")) as TextMesh).text = BattleManager.usuario.Pets[i].Name.ToString();
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Nombre_Black").GetComponent("TextMesh")) as TextMesh).text 	= BattleManager.usuario.Pets[i].Name.ToString();		
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Nombre_Black2").GetComponent("TextMesh")) as TextMesh).text 	= BattleManager.usuario.Pets[i].Name.ToString();
								
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/textlevel").GetComponent("TextMesh")) as TextMesh).text = BattleManager.usuario.Pets[i].level.ToString();
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/textlevel_Black").GetComponent("TextMesh")) as TextMesh).text = BattleManager.usuario.Pets[i].level.ToString();
						
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/type1").renderer.material.mainTexture=(Texture2D)Resources.Load("Tipos/"+BattleManager.usuario.Pets[i].type1.ToString());
						cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/type2").renderer.material.mainTexture=(Texture2D)Resources.Load("Tipos/"+BattleManager.usuario.Pets[i].type2.ToString());
						
					 BattleManager.LoadEstados(cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Estado1").gameObject, BattleManager.usuario.Pets[i].stat);
							// A held object with a positive Id shows its icon from "Objetos/";
							// otherwise the slot gets the "trns" texture.
							if(BattleManager.usuario.Pets[i].ObjetoPet.Id>0)
							cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Obj").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+BattleManager.usuario.Pets[i].ObjetoPet.Id);
							else
							cma4.transform.Find("BaseChangePetBattle/Pet"+(PosY+1)+"/Obj").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						
						PosY++;
					}
					else
					{
						// For an empty pet, the slot's images are set to the "trns" texture, its
						// texts are blanked and its select button is disabled.
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/BasePhoto").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/BaseVida").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/PhotoPet").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/VidaLlena/viewbattlescene.VidaLlena11").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/AfinidadLlena1/AfinidadLlena11").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/NewExpNueva/AlertExp/RectExpLlena/VidaLlena").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/type1").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/type2").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/Obj").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/SelectPet").GetComponent("Button")) as Button).enabled=false;
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/Nombre").GetComponent("TextMesh")) as TextMesh).text = "";
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/Nombre_Black").GetComponent("TextMesh")) as TextMesh).text 	= "";		
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/Nombre_Black2").GetComponent("TextMesh")) as TextMesh).text 	= "";
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/textlevel").GetComponent("TextMesh")) as TextMesh).text = "";
						((cma4.transform.Find("BaseChangePetBattle/Pet"+(i)+"/textlevel_Black").GetComponent("TextMesh")) as TextMesh).text = "";
					}
				}
				}
			}
			
	}

	/// <summary>
	/// Creates the animation object only when none with this name exists, and renames it so the
	/// next call's Find sees it and does not create a second one.
	/// </summary>
	public static void ShowAnimHis()
	{
		GameObject cma = GameObject.Find("AnimHistoria");
		if(cma == null)
		{
		GameObject cma4 = (GameObject) Instantiate(Resources.Load("Alertas/AnimHistoria"), new Vector3(82.65f, -41.47f, 8.5f), Quaternion.Euler(0,0,0));
		cma4.transform.name="AnimHistoria";
		}
	}
	

	
	public static void showAlertCurarTeraCoins(string Text,string Text_2){
        // The instance is not renamed here, so the duplicate check searches for the "(Clone)" name
        // that Unity gives instantiated prefabs.
        GameObject cma = GameObject.Find("AlertasCurarTeraCoins(Clone)"); 
		if(cma == null)
		{           
			Instantiate(Resources.Load("Alertas/AlertasCurarTeraCoins"), new Vector3(6f, 16f, 2.1f), Quaternion.Euler(0, 0, 0));
			// The new instance is found again by name rather than through Instantiate's return
			// value. The position then takes camara1's x and y and keeps the prefab z.
			GameObject cma25 = GameObject.Find("AlertasCurarTeraCoins(Clone)"); 
			Vector3 temp = cma25.transform.position;
			temp.x = JuegoManager.camara1.transform.position.x;
			temp.y = JuegoManager.camara1.transform.position.y;
			cma25.transform.position = temp;
			((cma25.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent("TextMesh")) as TextMesh).text  = Text;
			((cma25.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent("TextMesh")) as TextMesh).text  = Text_2;
			((cma25.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Cancelar");			
			(cma25.transform.Find("AlertRect")).animation.Play("EnterNewAlerts");
		}
	}
	
	public static void showAlertRegaloDiario(string Tipo,int IdObject,int Dia){
        GameObject cma = GameObject.Find("AlertRegaloDiario(Clone)"); 
		if(cma == null)
		{           
			// Only x is moved to camara1's x; y and z stay at the values given to Instantiate.
			GameObject cma25 =(GameObject) Instantiate(Resources.Load("Alertas/AlertRegaloDiario"), new Vector3(6f, 0f, 2.1f), Quaternion.Euler(0, 0, 0)); 
			cma25.transform.name="AlertRegaloDiario";
			cma25.transform.position=new Vector3(JuegoManager.camara1.transform.position.x, cma25.transform.position.y, cma25.transform.position.z);
			((cma25.transform.Find("AlertRect/BtnUsar").GetComponent("BoxCollider")) as BoxCollider).enabled=true;
			
			((cma25.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Aceptar");
			((cma25.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Cancelar");	
			((cma25.transform.Find("AlertRect/Hoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("HoyDia")+" "+Dia;			
			// Tipo selects the reward display. For "Diamantes", IdObject is an amount, so 5 gives
			// "5" followed by the localized word. Any other value leaves these three children as
			// they are in the prefab.
			if(Tipo=="Item")
			{
				(cma25.transform.Find("AlertRect/ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+IdObject);	
				((cma25.transform.Find("AlertRect/DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_"+IdObject,31);
				((cma25.transform.Find("AlertRect/TituloObjeto").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("OBJECT_TITLE_"+IdObject);	
			}
			else if(Tipo=="Diamantes")
			{
				(cma25.transform.Find("AlertRect/ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/diamantes");	
				((cma25.transform.Find("AlertRect/DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = IdObject+" "+IdiomaManager.GetText("Diamantes");	
				((cma25.transform.Find("AlertRect/TituloObjeto").GetComponent("TextMesh")) as TextMesh).text  = IdObject+" "+IdiomaManager.GetText("Diamantes");	
	
			}
			
			((cma25.transform.Find("AlertRect/TxtNombreOBJ").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("VuelveCadaDia2");	
			((cma25.transform.Find("AlertRect/TxtSubtitulo").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetTextMultiConString(IdiomaManager.GetText("VuelveCadaDia3")+" "+IdiomaManager.GetText("VuelveCadaDia4"),50);	
			
			// The chain shows the next two milestone days after Dia. The milestones are 7, 14 and
			// 21 (object 23), 30 (30 diamonds) and 60 (object 23). For example, Dia = 10 shows
			// days 14 and 21, Dia = 25 shows 30 and 60, Dia = 45 shows only 60, and Dia of 60 or
			// more blanks both.
			if(Dia<7)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 7";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 14";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			}
			
			else if(Dia<14)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 14";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 21";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			}
			
			else if(Dia<21)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 21";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 30";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = "30"+" "+IdiomaManager.GetText("Diamantes");
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/diamantes");		
			
			}
			
			else if(Dia<30)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 30";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = "30"+" "+IdiomaManager.GetText("Diamantes");
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/diamantes");		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 60";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			}
			else if(Dia<60)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Dia")+" 60";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = ""+IdiomaManager.GetText("OBJECT_TITLE_23");
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+23);		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = "";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = "";
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("trns");		
			
			}

			else if(Dia>=60)
			{
			((cma25.transform.Find("AlertRect/NextHoy").GetComponent("TextMesh")) as TextMesh).text  = "";
			((cma25.transform.Find("AlertRect/NextDescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = "";
			(cma25.transform.Find("AlertRect/NextImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("trns");		
			
			((cma25.transform.Find("AlertRect/Next2Hoy").GetComponent("TextMesh")) as TextMesh).text  = "";
			((cma25.transform.Find("AlertRect/Next2DescripOBJ").GetComponent("TextMesh")) as TextMesh).text  = "";
			(cma25.transform.Find("AlertRect/Next2ImagenOBJ")).renderer.material.mainTexture=(Texture2D)Resources.Load("trns");		
			
			}
			(cma25.transform.Find("AlertRect")).animation.Play("EnterNewAlerts");
			// The fanfare plays once the entry animation has started, on the same call.
			SoundsManager.PlayEffect("Fxmp3/Fanfar");
		}
		
	}
	

	
    /// <summary>
    /// Only plays the exit animation and does not destroy the object here, so an object named
    /// "AlertLoad" can still be found afterward and will stop ShowAlertLoad from creating a new
    /// one.
    /// </summary>
    public static void HideAlertLoad(){
        GameObject carga = GameObject.Find("AlertLoad");
		Debug.Log("HideAlertLoad"+carga);
			if(carga!=null)
			{
				(carga.transform.Find("AlertLoading")).animation.Play("ExitNewAttack");
			}
    }
	
	

	
	/// <summary>
	/// At most one loading alert exists at a time. The new one uses Position's x and y with z fixed
	/// at 1, and it is renamed so that both this method and HideAlertLoad can find it by name.
	/// </summary>
	public static void ShowAlertLoad(Vector3 Position){
		GameObject carga = GameObject.Find("AlertLoad");
		Debug.Log("ShowAlertLoad"+carga);
			if(carga==null)
			{
				GameObject cma4 = (GameObject) Instantiate(Resources.Load("Batalla/AlertLoad"), new Vector3(Position.x, Position.y, 1f), Quaternion.Euler(0, 0, 0));
				cma4.transform.name="AlertLoad";
				((cma4.transform.Find("AlertLoading/LoadText").GetComponent("TextMesh")) as TextMesh).text  = IdiomaManager.GetText("Conecta");
			}
			
		
    }
}
