/*
 * Opens the game's modal dialogs from Resources prefabs: capture choice, shop purchase, rate-app
 * prompt, object swap, object use or info, currency store and heal offer. Most methods first look
 * for an open instance by GameObject name and create nothing if one exists. Otherwise they
 * instantiate the prefab, move its x and y onto JuegoManager.camara1 while keeping the
 * constructor's z, fill TextMesh children with IdiomaManager text, set child textures, and play
 * "EnterNewAlerts" on the root rect near the end. Some methods rename the instance so the lookup
 * name matches, and others rely on Unity's default "(Clone)" name. State is shared through
 * statics: Button.IdObject, CambiarObjeto.MiPet and HospitalManager.MostrandoAlertCurar are
 * written, and CaptureManager.PetCapture, Button.ObjInUse and UsersManager.Player are read.
 */
using System;
using System.Collections.Generic;
using P31;
using UnityEngine;
#pragma warning disable
public partial class Alert : MonoBehaviour
{
	/// <summary>
	/// Shows two ways to capture ThisPet: a priced option and a free option. The price is not
	/// stored on the pet. It is computed here from a PetsMercado copy of it.
	/// </summary>
	public static void showAlertChooseCapture(pet ThisPet)
	{
		// Unity names an instantiated object after its prefab with "(Clone)" appended, and this
		// method never renames it. That default name is what lets this lookup find an open dialog
		// and stop a second one from stacking.
		GameObject alertChoose = GameObject.Find("AlertChooseCapture(Clone)");
		if(alertChoose == null)
		{

			// Only x and y are replaced by the camera's below, so the z of 5 given here is what
			// the dialog keeps.
			GameObject AlertaChoose = (GameObject)Instantiate(Resources.Load("Alertas/AlertChooseCapture"), new Vector3(6, 16, 5), Quaternion.Euler(0, 0, 0));
			Vector3 Pos = AlertaChoose.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaChoose.transform.position = Pos;
			
			// The pet is copied into a PetsMercado so the price methods can run without writing to
			// ThisPet itself.
			PetsMercado PetsMarket = new PetsMercado();
			PetsMarket.CopyFromPet(ThisPet);
			// Level and experience are set again from the copied level before pricing, so the
			// price depends on PetsMarket.level.
			PetsMarket.SetLevelAndExp(PetsMarket.level);
			PetsMarket.TipoPrecio = 0;
			
			// CalculaPrecioDiamante runs after TipoPrecio is set, and it fills PetsMarket.Precio,
			// which is read on the next line. Changing the order would give the price of a
			// different type or an unset one.
			PetsMarket.CalculaPrecioDiamante();			
			int Precio = PetsMarket.Precio;

			AlertaChoose.transform.FindChild("AlertRectCoins/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("ComoCapturar");
	
			
			// The first option shows the computed number. The second option, on the next line,
			// shows only localized text and no number.
			AlertaChoose.transform.FindChild("AlertRectCoins/Precio1").GetComponent<TextMesh>().text = Precio.ToString();
			
			AlertaChoose.transform.FindChild("AlertRectCoins/Precio2").GetComponent<TextMesh>().text = IdiomaManager.GetText("SoloGratis");
			

			AlertaChoose.transform.FindChild("AlertRectCoins/Texto1").GetComponent<TextMesh>().text =  IdiomaManager.GetText("CapturarInmediatamente");

			AlertaChoose.transform.FindChild("AlertRectCoins/Texto2").GetComponent<TextMesh>().text =  IdiomaManager.GetText("CapturarOcarina");
			

			// The first option's image is the captured pet's texture, loaded by its id_pet.
			AlertaChoose.transform.FindChild("AlertRectCoins/Imagen1").renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/" + ThisPet.id_pet);
			
		
			AlertaChoose.transform.FindChild("AlertRectCoins/Imagen2").renderer.material.mainTexture =(Texture2D) Resources.Load("Objetos/343");


			AlertaChoose.transform.FindChild("AlertRectCoins").animation.Play("EnterNewAlerts");
		}
	}

	// Back from the shop during a capture: the same dialog again for the pet being captured.
	public static void showAlertChooseCaptureAmuletos()
	{
		// CaptureManager.PetCapture must already hold the pet being captured, or the dialog is
		// built for whatever value it has at that moment.
		showAlertChooseCapture(CaptureManager.PetCapture);
	}


	/// <summary>
	/// Builds the buy dialog for a shop item or a flight. Type picks the description, image folder
	/// and title, and Valor picks the currency icon. Coste is shown as given, and the last step
	/// leaves IdObject in the static Button.IdObject.
	/// </summary>
	public static void showAlertComprarTienda(string Text_2, string Coste, int IdObject, string Type, int Valor = 2, string Descripcion = "")
	{

		// This looks up the default "(Clone)" name, because the instance is never renamed.
		GameObject alertacomprartienda = GameObject.Find("AlertasComprarTienda(Clone)");
		if(alertacomprartienda == null)
		{
			GameObject AlertaComprarTienda = (GameObject)Instantiate(Resources.Load("Alertas/AlertasComprarTienda"), new Vector3(6, 16, 2.1f), Quaternion.Euler(0, 0, 0));
			Vector3 Pos = AlertaComprarTienda.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaComprarTienda.transform.position = Pos;
			// Ids 1 to 6 get a wider image. For example, IdObject 3 gets an x scale of 0.3588304
			// and IdObject 7 gets 0.2474693, the same as its y and z.
			if(IdObject > 0 && IdObject < 7)
			{
				AlertaComprarTienda.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.3588304f, 0.2474693f, 0.2474693f);
			}else{
				AlertaComprarTienda.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2474693f, 0.2474693f, 0.2474693f);
			}	
	
		
			// "Equipar" shows the caller's Descripcion. "Volar" builds flight text. Any other Type
			// uses the object's localized description key.
			if(Type == "Equipar")
			{
				AlertaComprarTienda.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =	Descripcion;		
			}
			else if(Type == "Volar")
			{
				string text = IdiomaManager.GetText("VolarA");
				// The zone name is looked up by key. For IdObject 4 the key is "ZONA4", and its
				// text replaces "#ZONA#" in the "VolarA" template.
				text = text.Replace("#ZONA#", IdiomaManager.GetText("ZONA" +  IdObject));
				AlertaComprarTienda.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =	text;		
			}else{
				AlertaComprarTienda.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 25);
			}

			AlertaComprarTienda.transform.FindChild("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = Text_2;
			AlertaComprarTienda.transform.FindChild("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");

			if(Type == "Volar")
			{
				// Flight images come from ZonasIconos and item images come from Objetos, both
				// named by IdObject.
				AlertaComprarTienda.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("ZonasIconos/" + IdObject);
			}else{
				AlertaComprarTienda.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("Objetos/"+ IdObject);
			}

			// Valor 1 shows the diamond icon and Valor 2, the default, shows the coin icon. Any
			// other Valor leaves both the price text and the icon as the prefab has them, so Coste
			// is not shown.
			if(Valor == 1)
			{
				AlertaComprarTienda.transform.FindChild("AlertRect/TxtPrecioOBJ").GetComponent<TextMesh>().text = "" + Coste;
				AlertaComprarTienda.transform.FindChild("AlertRect/Moneda").renderer.material.mainTexture = (Texture2D) Resources.Load("Tienda/NuevaTienda/Diamante");
			}else if(Valor == 2)
			{
				AlertaComprarTienda.transform.FindChild("AlertRect/TxtPrecioOBJ").GetComponent<TextMesh>().text = "" + Coste;
                AlertaComprarTienda.transform.FindChild("AlertRect/Moneda").renderer.material.mainTexture = (Texture2D) Resources.Load("Tienda/NuevaTienda/Moneda");
			}	
			
			if(Type == "Volar")
			{
				AlertaComprarTienda.transform.FindChild("AlertRect/NombreOBJ").GetComponent<TextMesh>().text  = IdiomaManager.GetText("BielleteAvion");
			}else{
				AlertaComprarTienda.transform.FindChild("AlertRect/NombreOBJ").GetComponent<TextMesh>().text  = IdiomaManager.GetText("OBJECT_TITLE_"+ IdObject);
			}
			
			// This is set before the animation starts, so Button.IdObject already holds this item
			// once the dialog is visible.
			Button.IdObject = IdObject;
			AlertaComprarTienda.transform.FindChild("AlertRect").animation.Play("EnterNewAlerts");
		}
		
	}

	/// <summary>
	/// Shows the rate-app prompt once per device, as long as PlayerPrefs lacks the
	/// "Terapets2RatedApp" key. This method never writes that key.
	/// </summary>
	public static void showAlertRateApp()
	{
		// The instance is renamed "RateAppP" below, so this lookup finds an open prompt.
		GameObject alertt = GameObject.Find("RateAppP");
		if(alertt == null)
		{
			if(!PlayerPrefs.HasKey("Terapets2RatedApp"))
			{
			
				
				// The prompt is placed at Configuration.Aventura_Position, not at the camera, with
				// z fixed at 2.
				Vector3 t = Configuration.Aventura_Position;

				GameObject RateApp = (GameObject)Instantiate(Resources.Load("RateAppP"), new Vector3(t.x, t.y, 2), Quaternion.Euler(0, 0, 0));
				RateApp.name = "RateAppP";
				
				
			
				RateApp.transform.FindChild("RateApp/RateNo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NoRate");
				
				RateApp.transform.FindChild("RateApp/RateSi").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SiRate", 10);
				RateApp.transform.FindChild("RateApp/Valora").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("ValoraRate", 15);

				// The background is the player's first pet, so UsersManager.Player.Pets must hold
				// at least one entry.
				RateApp.transform.FindChild("RateApp/Fondo").renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/" + UsersManager.Player.Pets[0].id_pet);
				// The texture loaded on the line above is passed through pet.CambiarColor with
				// that pet's ColorCazado, and the result replaces it. The order of these two lines
				// matters, because the second reads what the first set.
				RateApp.transform.FindChild("RateApp/Fondo").renderer.material.mainTexture = pet.CambiarColor((Texture2D)RateApp.transform.FindChild("RateApp/Fondo").renderer.material.mainTexture,UsersManager.Player.Pets[0].ColorCazado);
				
				RateApp.transform.FindChild("RateApp").animation.Play("EnterNewAlerts");
			}
		}
		
	}


	/// <summary>
	/// Opens the dialog for changing or removing the object a pet holds. It stores MiPet in
	/// CambiarObjeto.MiPet and describes ObjetoPet from its Caracter fields.
	/// </summary>
	public static void ShowAlertCambiarObjeto(pet MiPet, int IdObject, Objeto ObjetoPet, string Descripcion = "")
	{
		// The instance is renamed "AlertChangeObj", which keeps this guard working. Unlike the
		// other dialogs, its position is fixed and does not follow the camera.
		GameObject AlertaCamPet = GameObject.Find("AlertChangeObj");
		if(AlertaCamPet == null)
		{
			GameObject AlertaChangeObj = (GameObject)Instantiate(Resources.Load("Alertas/AlertChangeObj"), new Vector3(185, 0, 12), Quaternion.Euler(0, 0, 0));
			AlertaChangeObj.name =  "AlertChangeObj";
			CambiarObjeto.MiPet = MiPet;			

			AlertaChangeObj.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("Objetos/" + IdObject);
			AlertaChangeObj.transform.FindChild("AlertRect/TxtNombreOBJ").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + IdObject); 

			AlertaChangeObj.transform.FindChild("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
			AlertaChangeObj.transform.FindChild("AlertRect/Quitar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Quitar");
			AlertaChangeObj.transform.FindChild("AlertRect/Cambiar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cambiar");


			// For equippable objects, the description is built from a template. Caracter1 selects
			// the family, Caracter2 selects "1" for a boost or "2" for a reduction, Caracter3
			// fills the target and Caracter4 fills the amount. Any other Caracter1 or Caracter2
			// value leaves DescripOBJ as the prefab has it.
			if(ObjetoPet.Categoria == "Equipar")
			{
				string text = string.Empty;
				if(ObjetoPet.Caracter1 == "Potenciador Estados")
				{
					if(ObjetoPet.Caracter2 == "1")
					{
						text =  IdiomaManager.GetText("PotenciadorEstados");
						// For example, Caracter3 "2" and Caracter4 "10" give the
						// "PotenciadorEstados" text with "#Estado#" replaced by the text of
						// "STAT2" and "#Cantidad#" replaced by "10".
						text = text.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetoPet.Caracter3));
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text; 
					}else if(ObjetoPet.Caracter2 == "2"){
						text =  IdiomaManager.GetText("ReductorEstados");
						text = text.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetoPet.Caracter3));
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text; 
					}
				}else if(ObjetoPet.Caracter1 == "Potenciador Ataques")
				{
					if(ObjetoPet.Caracter2 == "1")
					{
						text =  IdiomaManager.GetText("PotenciadorAtaques");
						// Attack templates use the "#Tipo#" placeholder, filled from the "TYPES"
						// plus Caracter3 key.
						text = text.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetoPet.Caracter3));
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text;  
					}else if(ObjetoPet.Caracter2 == "2"){
						text =  IdiomaManager.GetText("ReductorAtaques");
						text = text.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetoPet.Caracter3));
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text; 
					}
				}else if(ObjetoPet.Caracter1 == "Potenciador Caracteristicas")
				{
					if(ObjetoPet.Caracter2 == "1")
					{
						text =  IdiomaManager.GetText("PotenciadorCaracteristicas");
						// In this family, Caracter3 is placed into "#Que#" as raw text without a
						// localization lookup.
						text = text.Replace("#Que#", ObjetoPet.Caracter3);
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text; 
					}else if(ObjetoPet.Caracter2 == "2"){
						text =  IdiomaManager.GetText("ReductorCaracteristicas");	
						text = text.Replace("#Que#", ObjetoPet.Caracter3);
						text = text.Replace("#Cantidad#", ObjetoPet.Caracter4);
						AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = text; 
					}
				}else if(ObjetoPet.Caracter1 == "Evolucion")
				{
					// Evolution objects use one fixed text, and their Caracter fields are not
					// read.
					AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = IdiomaManager.GetText("Evolucion");
				}
				
			}else{
				// Objects that are not equippable fall back to the shared description key built
				// from IdObject.
				AlertaChangeObj.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 31);
			}
			AlertaChangeObj.transform.FindChild("AlertRect").animation.Play("EnterNewAlerts");

		}
		
	}
	/// <summary>
	/// Shows a result message in the AlertUsar prefab, renamed "AlertComprado". Its use button is
	/// disabled and made transparent, and its cancel label reads "Aceptar", so the only action is
	/// to close it.
	/// </summary>
	public static void ShowAlertOutGameObjects(string Text, string Pantalla = "Mochila", int IdObjectTienda = 0)
	{
		GameObject usar = GameObject.Find("AlertComprado");
		if(usar == null)
		{
			GameObject AlertaUsarObjeto = (GameObject)Instantiate(Resources.Load("Alertas/AlertUsar"),  new Vector3(6, 16, 2.1f), Quaternion.Euler(0, 0, 0));
			AlertaUsarObjeto.name = "AlertComprado";
			Vector3 Pos = AlertaUsarObjeto.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaUsarObjeto.transform.position = Pos;
			AlertaUsarObjeto.transform.FindChild("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
			AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").GetComponent<BoxCollider>().enabled = false;
			AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").renderer.material.mainTexture = (Texture2D) Resources.Load("trns");

			
			// In "Mochila" mode the dialog shows a pet, not an object: Button.ObjInUse is used as
			// an index into Player.Pets. In "Tienda" mode IdObjectTienda indexes
			// ObjectsManager.Objects. Any other Pantalla leaves the name, image and description as
			// the prefab has them.
			if(Pantalla == "Mochila")
			{
				AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2771109f, 0.2771109f, 0.2771109f);
				AlertaUsarObjeto.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  Text;
				AlertaUsarObjeto.transform.FindChild("AlertRect/TxtNombreOBJ").GetComponent<TextMesh>().text = UsersManager.Player.Pets[Button.ObjInUse].Name;
				AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/" + UsersManager.Player.Pets[Button.ObjInUse].id_pet);
			}else if(Pantalla == "Tienda"){

				// Objects in the "Key Object" category get a smaller z scale, 0.2043693, while
				// others get 0.2771109 on all axes. The same rule is used in showAlertUsar.
				if(ObjectsManager.Objects[IdObjectTienda].Categoria == "Key Object")
				{
					AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2771109f, 0.2771109f, 0.2043693f);
				}else{
					AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2771109f, 0.2771109f, 0.2771109f);
				}

				AlertaUsarObjeto.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  Text;
				// The title and image use the entry's own Id, which can differ from the list index
				// IdObjectTienda.
				AlertaUsarObjeto.transform.FindChild("AlertRect/TxtNombreOBJ").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + ObjectsManager.Objects[IdObjectTienda].Id);
				AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("Objetos/" + ObjectsManager.Objects[IdObjectTienda].Id);
			}

			AlertaUsarObjeto.transform.FindChild("AlertRect").animation.Play("EnterNewAlerts");			

		}
		
	}

		
	/// <summary>
	/// Shows an object's info from the bag. UsarObj selects the button: "OutGame" enables Use,
	/// "Equipar" enables Equip with Text_2 as the description, and any other value hides the button
	/// behind the "trns" texture with its collider disabled.
	/// </summary>
	public static void showAlertUsar(string Text_2, int IdObject, string UsarObj)
	{
		// The lookup uses the "(Clone)" name, but the instance is renamed "AlertUsar" two steps
		// later.
		GameObject usar = GameObject.Find("AlertUsar(Clone)");
		if(usar == null)
		{
			GameObject AlertaUsarObjeto = (GameObject)Instantiate(Resources.Load("Alertas/AlertUsar"),  new Vector3(6, 16, 2.1f), Quaternion.Euler(0, 0, 0));
			
			AlertaUsarObjeto.name = "AlertUsar";
			Vector3 Pos = AlertaUsarObjeto.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaUsarObjeto.transform.position = Pos;
			// IdObject is used both as an index into ObjectsManager.Objects and as the key for
			// texts and images.
			if(ObjectsManager.Objects[IdObject].Categoria == "Key Object")
			{
				AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2771109f, 0.2771109f, 0.2043693f);
			}else{
				AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").transform.localScale = new Vector3(0.2771109f, 0.2771109f, 0.2771109f);
			}
			
			AlertaUsarObjeto.transform.FindChild("AlertRect/FondoAlert").renderer.material.mainTexture =  (Texture2D) Resources.Load("Mochila/MochilaNueva/InfoObjBag");
			if(UsarObj == "OutGame")
			{

				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").GetComponent<BoxCollider>().enabled = true;
				AlertaUsarObjeto.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 31);
				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").renderer.material.mainTexture =  (Texture2D) Resources.Load("Mochila/MochilaNueva/BtnAlertas");
				AlertaUsarObjeto.transform.FindChild("AlertRect/UseObj").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("UsarObjeto", 10);

			}else if(UsarObj == "Equipar")
			{
				
				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").GetComponent<BoxCollider>().enabled = true;
				// Text_2 is displayed only in the "Equipar" case. The other cases use the
				// localized object description.
				AlertaUsarObjeto.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  Text_2;
				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").renderer.material.mainTexture =  (Texture2D) Resources.Load("Mochila/MochilaNueva/BtnAlertas");
				AlertaUsarObjeto.transform.FindChild("AlertRect/UseObj").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("EquiparObjeto", 10);

			}else{
				AlertaUsarObjeto.transform.FindChild("AlertRect/DescripOBJ").GetComponent<TextMesh>().text =  IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 31);
				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").GetComponent<BoxCollider>().enabled = false;
				AlertaUsarObjeto.transform.FindChild("AlertRect/BtnUsar").renderer.material.mainTexture =  (Texture2D) Resources.Load("trns");
			}
			AlertaUsarObjeto.transform.FindChild("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
			AlertaUsarObjeto.transform.FindChild("AlertRect/ImagenOBJ").renderer.material.mainTexture = (Texture2D) Resources.Load("Objetos/" + IdObject);
			AlertaUsarObjeto.transform.FindChild("AlertRect/TxtNombreOBJ").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + IdObject);
			AlertaUsarObjeto.transform.FindChild("AlertRect").animation.Play("EnterNewAlerts");			
		}
		
	}

	/// <summary>
	/// Chooses which currency store to show from the string stored in PlayerPrefs. On the first
	/// call there is no stored value, so "Nuevo" is saved, the new store opens and one event is
	/// logged through FlurryAndroid. Every later call reuses the saved choice.
	/// </summary>
	public static void showAlertObtenerTeraCoins()
	{
		// GetString returns an empty string when the key is missing, so on the first run only the
		// key name is printed.
		Debug.Log("ABTestingTerapetsObtenerTeraCoins" + PlayerPrefs.GetString("ABTestingTerapetsObtenerTeraCoins"));
		if(PlayerPrefs.HasKey("ABTestingTerapetsObtenerTeraCoins"))
		{
			// Only the exact string "Nuevo" selects the new layout. Any other stored value opens
			// the old one.
			if(PlayerPrefs.GetString("ABTestingTerapetsObtenerTeraCoins") == "Nuevo")
			{
				showAlertObtenerTeraCoinsNew();
			}else{
				showAlertObtenerTeraCoinsAntiguo();
			}
		}else{
			PlayerPrefs.SetString("ABTestingTerapetsObtenerTeraCoins", "Nuevo");
			showAlertObtenerTeraCoinsNew();
			string Opcion = "Nuevo";
			Dictionary<string, string>  parameters = new Dictionary<string, string>();
			parameters.Add("Cual", "ObtenerTeraCoins");
			parameters.Add("Opcion", Opcion);
			FlurryAndroid.logEvent("ABTesting", parameters);
        }
		
	}

	/// <summary>
	/// Opens the older single-panel currency store, renamed "AlertComprarTeraCoin" so the guard can
	/// find it.
	/// </summary>
	public static void showAlertObtenerTeraCoinsAntiguo()
	{
        Debug.Log("showAlertObtenerTeraCoins");
		GameObject alertacomprarteracoin = GameObject.Find("AlertComprarTeraCoin");
		if(alertacomprarteracoin == null)
		{   
            Debug.Log("ERA NULL");
			GameObject AlertaComprarTeraCoin = (GameObject)Instantiate(Resources.Load("Alertas/AlertComprarTeraCoin"), new Vector3(6, 16, 3), Quaternion.Euler(0, 0, 0));
			AlertaComprarTeraCoin.name = "AlertComprarTeraCoin";
			Vector3 Pos = AlertaComprarTeraCoin.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaComprarTeraCoin.transform.position = Pos;
		
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/ObtenDiamantes").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("Gratis", 10);
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins").animation.Play("EnterNewAlerts");
		   	// The hospital flag is cleared only when a new instance is created. The stats request
		   	// below is sent even when the store was already open.
		   	HospitalManager.MostrandoAlertCurar = false;
		}
		Estadisticas.Request("AbrirComprarTeracoins", string.Empty);
	}

	/// <summary>
	/// Opens the six-tier currency store. If one is already open, the stats request is still sent
	/// and the method returns early, without clearing the hospital flag.
	/// </summary>
	public static void showAlertObtenerTeraCoinsNew()
	{   
        Debug.Log("showAlertObtenerTeraCoinsNew");
            
			// An open instance is looked up first, so a second call does not create another.
			GameObject alertacomprarteracoinnew = GameObject.Find("AlertComprarTeraCoinNew");
			if(alertacomprarteracoinnew != null)
			{
				Estadisticas.Request("AbrirComprarTeracoins", string.Empty);
				return;
			}
			GameObject AlertaComprarTeraCoin = (GameObject)Instantiate(Resources.Load("Alertas/AlertComprarTeraCoinNew"), new Vector3(6, 16, 3), Quaternion.Euler(0, 0, 0));
			AlertaComprarTeraCoin.name = "AlertComprarTeraCoinNew";
			Vector3 Pos = AlertaComprarTeraCoin.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaComprarTeraCoin.transform.position = Pos;
		
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/ObtenDiamantes").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("Gratis", 10);
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo1").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago1");
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo2").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago2");
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo3").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago3");
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo4").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago4");
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo5").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago5");
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Titulo6").GetComponent<TextMesh>().text = IdiomaManager.GetText("Pago6");
			// The six prices are literal strings. They do not change with language or currency and
			// are not read from any store.
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio1").GetComponent<TextMesh>().text = "0.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio2").GetComponent<TextMesh>().text = "3.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio3").GetComponent<TextMesh>().text = "5.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio4").GetComponent<TextMesh>().text = "19.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio5").GetComponent<TextMesh>().text = "49.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins/Precio6").GetComponent<TextMesh>().text = "99.99$";
			AlertaComprarTeraCoin.transform.FindChild("AlertRectCoins").animation.Play("EnterNewAlerts");


			// The hospital flag is cleared when the store opens and the stats request is sent on
			// every call, just as in the old layout.
			HospitalManager.MostrandoAlertCurar = false;
            Estadisticas.Request("AbrirComprarTeracoins", string.Empty);					
		
	}

	/// <summary>
	/// Shows the heal offer with caller-supplied message and button text, plus a localized cancel
	/// label.
	/// </summary>
	public static void showAlertCurar(string Text, string Text_2)
	{
		GameObject AlertComprarCurar = GameObject.Find("AlertasObtenTeraCoins(Clone)");
		if(AlertComprarCurar == null)
		{
			// The return value of Instantiate is not kept. The instance is found again on the next
			// line by Unity's "(Clone)" name, so renaming it would make that lookup return null.
			Instantiate(Resources.Load("Alertas/AlertasObtenTeraCoins"), new Vector3(6, 16, 2.1f), Quaternion.Euler(0, 0, 0));
			GameObject AlertaComprarTeraCoin = GameObject.Find("AlertasObtenTeraCoins(Clone)");
			Vector3 Pos = AlertaComprarTeraCoin.transform.position;
			Pos.x = JuegoManager.camara1.transform.position.x;
			Pos.y = JuegoManager.camara1.transform.position.y;
			AlertaComprarTeraCoin.transform.position = Pos;
			AlertaComprarTeraCoin.transform.FindChild("AlertRect/AlertTextObterCoint").GetComponent<TextMesh>().text = Text;
			AlertaComprarTeraCoin.transform.FindChild("AlertRect/AlertBtnTextObten").GetComponent<TextMesh>().text = Text_2;
			AlertaComprarTeraCoin.transform.FindChild("AlertRect/CancelarTextObtener").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
			AlertaComprarTeraCoin.transform.FindChild("AlertRect").animation.Play("EnterNewAlerts");
		}
		
	}
	
}
