/*
 * Handles taps on the pet color-change screen. Objects named "Estil…" preview a color on the large
 * pet and store its index in the static ColorActual. "Aceptar" either prompts the player to get
 * more diamonds or opens a purchase confirmation. "Atras" closes the screen and returns to the
 * adventure, capture or library screen, chosen by the CabiarPetColor flags. The static
 * GuardarColor commits ColorActual to the pet, charges diamonds, saves, refreshes counters and
 * navigates back the same way.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class EstilosColores : MonoBehaviour {
	/// <summary>
	/// -1 means no color has been picked; GuardarColor then neither writes a color nor charges
	/// diamonds.
	/// </summary>
	public static int ColorActual = -1;
	GameObject AlertaSG;

	void OnMouseDown() {
		Debug.Log("OnMouseDown EstilosColores "+transform.name);
		if(transform.name.Substring(0,5) == "Estil"){
			// The color index is the name after its first six characters, so a name such as
			// "Estilo3" yields "3".
			string Color = transform.name.Substring(6, transform.name.Length-6);
			// Recolors whatever texture the sibling PetGrande currently shows and replaces it with
			// the result, so the pick is only a preview until GuardarColor stores it.
			transform.parent.transform.Find("PetGrande").renderer.material.mainTexture = pet.CambiarColor( ((Texture2D)transform.parent.transform.Find("PetGrande").renderer.material.mainTexture), int.Parse(Color.ToString()), false);
			ColorActual = int.Parse(Color.ToString());
		}
		if(transform.name == "Aceptar"){
			
			// With fewer diamonds (Fichas) than the price, the player gets a prompt to obtain more
			// and an analytics event is logged; nothing is charged here.
			if(UsersManager.Player.Fichas < Configuration.PrecioDiamantesCambiarColor) {
				Alert.showAlertObtenerTeraCoins();
				Dictionary<string, string> flurryParams = new Dictionary<string, string>();
				flurryParams.Add("Donde", "CambioColorPets");
				FlurryAndroid.logEvent("ComDiamantes", flurryParams, false);
			}
			else{
				// Only opens a confirmation; the actual charge happens in GuardarColor.
				AlertaCompraVenta();
			}
		}

		if(transform.name == "Atras"){
			// The adventure flag is tested first, so if both flags are set this branch wins and
			// clears both.
			if(CabiarPetColor.VengoDesdeAventura){
				Debug.Log("JuegoManager.Pantalla"+JuegoManager.Pantalla);
				GameObject.Destroy(GameObject.Find("ColoresPet"));
				JuegoManager.Pantalla  = Configuration.IntZonaAventura;
				Camera.main.transform.position = new Vector3(Configuration.Aventura_Position.x, Configuration.Aventura_Position.y, Camera.main.transform.position.z);
				GameObject.Destroy(GameObject.Find("ColoresPet"));
				CabiarPetColor.VengoDesdeAlertaCaptura = false;
				CabiarPetColor.VengoDesdeAventura = false;
			}
			else if(CabiarPetColor.VengoDesdeAlertaCaptura){
				Debug.Log("JuegoManager.Pantalla"+JuegoManager.Pantalla);
				GameObject.Destroy(GameObject.Find("ColoresPet"));
				JuegoManager.Pantalla  = Configuration.IntCaptura;
				Camera.main.transform.position = new Vector3(Configuration.CapturarPet_Position.x, Configuration.CapturarPet_Position.y, Camera.main.transform.position.z);
				GameObject.Destroy(GameObject.Find("ColoresPet"));
				CabiarPetColor.VengoDesdeAlertaCaptura = false;
			}
			else{
				Debug.Log("JuegoManager.Pantalla"+JuegoManager.Pantalla);
				if (GameObject.Find("ColoresPet") != null) {
					GameObject.Destroy(GameObject.Find("ColoresPet"));
				}
				if (GameObject.Find("ColoresPet") != null) {
					GameObject.Destroy(GameObject.Find("ColoresPet"));
				}
				// Returning to the library reloads info for the pet being viewed and makes it the
				// selected pet before moving the camera and showing it.
				int apu = EquipManager.PetEnInfo;
				EquipManager.infopet(apu);
				EquipManager.PetObj = apu;

				JuegoManager.Pantalla  = Configuration.IntBiblioteca;
				
				JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
				SoundsManager.PlayEffect("beepz");
				Biblioteca2Manager.IniciarPetSoloMio(apu);
			}
		}
	}
	void AlertaCompraVenta() {
		// tipoSG is set to 0 before the confirmation alert is created.
		BtnEstasSeguro.tipoSG = 0;
		AlertaSG = (GameObject)Instantiate(Resources.Load("Alertas/AlertasEstasSeguro"), Configuration.Color_Position, Quaternion.Euler(0,0,0));
		AlertaSG.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
		
		// The localized text holds #TipoCompra# and #NumeroDiamantes# placeholders, which are
		// replaced with the purchase type and the current price.
		string textoSG = IdiomaManager.GetText("CompraEstilo");
		textoSG = textoSG.Replace("#TipoCompra#",IdiomaManager.GetText("CambioPet"));
		textoSG = textoSG.Replace("#NumeroDiamantes#",Configuration.PrecioDiamantesCambiarColor.ToString());
		AlertaSG.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMultiConString(textoSG,19);
		AlertaSG.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
		AlertaSG.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
	}
	/// <summary>
	/// Coming from the capture alert, the color goes into the player's Pets list. Otherwise it goes
	/// into EquipManager.misPets, which is saved even when no color was chosen.
	/// </summary>
	public static void GuardarColor(){
		if(CabiarPetColor.VengoDesdeAlertaCaptura){
			if(ColorActual != -1) UsersManager.Player.Pets[EquipManager.PetEnInfo].ColorCazado = ColorActual;
		}else{
			if(ColorActual != -1) EquipManager.misPets[EquipManager.PetEnInfo].ColorCazado = ColorActual;
			EquipManager.GrabarMisPets();
		}

		//Si cambia el color es que gasto
		if(ColorActual != -1){
			UsersManager.Player.RestarDiamantes(Configuration.PrecioDiamantesCambiarColor);
			Dictionary<string, string> flurryParams = new Dictionary<string, string>();
			flurryParams.Add("Que", ColorActual.ToString());
			flurryParams.Add("Cuanto", Configuration.PrecioDiamantesCambiarColor.ToString());
			if(CabiarPetColor.VengoDesdeAlertaCaptura){
				flurryParams.Add("Donde", "CambioColorPetAlerta");
			}else{
				flurryParams.Add("Donde", "CambioColorPetEquip");
			}
			FlurryAndroid.logEvent("GastarDiamantes", flurryParams, false);

		}

		 
		// The money and diamond labels are refreshed after the deduction so they show the new
		// balance.
		CabiarPetColor.DineroC.transform.GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.dinero;
		CabiarPetColor.FichasC.transform.GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.Fichas;
		
		UsersManager.guardaPlayerGamePref();
		UsersManager.Player.SaveDataGamePrefs();
		
		JuegoManager.ActualizarHud ();
		
		GameObject.Destroy(GameObject.Find("ColoresPet"));
		// Both the adventure and capture branches also recolor Pet1 on the captured-pet alert with
		// ColorActual, the same way the preview was recolored.
		if(CabiarPetColor.VengoDesdeAventura){
			GameObject.Find("AlertNewPetCaptured").transform.Find("Pet1").renderer.material.mainTexture = pet.CambiarColor( ((Texture2D)GameObject.Find("AlertNewPetCaptured").transform.Find("Pet1").renderer.material.mainTexture), ColorActual, false);
			JuegoManager.Pantalla  = Configuration.IntZonaAventura;
			Camera.main.transform.position = new Vector3(Configuration.Aventura_Position.x, Configuration.Aventura_Position.y, Camera.main.transform.position.z);
			CabiarPetColor.VengoDesdeAlertaCaptura = false;	
			CabiarPetColor.VengoDesdeAventura = false;
		}else if(CabiarPetColor.VengoDesdeAlertaCaptura){
			//cambiar color 
			GameObject.Find("AlertNewPetCaptured").transform.Find("Pet1").renderer.material.mainTexture = pet.CambiarColor( ((Texture2D)GameObject.Find("AlertNewPetCaptured").transform.Find("Pet1").renderer.material.mainTexture), ColorActual, false);
			
			JuegoManager.Pantalla  = Configuration.IntCaptura;
			Camera.main.transform.position = new Vector3(Configuration.CapturarPet_Position.x, Configuration.CapturarPet_Position.y, Camera.main.transform.position.z);
			CabiarPetColor.VengoDesdeAlertaCaptura = false;			
		}
		else{
			// Otherwise the equipment display is rebuilt before returning to the library on the
			// pet being viewed.
			EquipManager.BorrarEquipo();
			EquipManager.DrawPetsEquip();
			JuegoManager.Pantalla  = Configuration.IntBiblioteca;
			JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
			SoundsManager.PlayEffect("beepz");
			Biblioteca2Manager.IniciarPetSoloMio(EquipManager.PetEnInfo);
		}
	}
}
