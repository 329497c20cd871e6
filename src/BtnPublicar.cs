/*
 * A clickable Unity button that, depending on the name of its GameObject, closes the alert it sits
 * in, optionally publishes a post about new content, or opens the pet colour screen. PasaDatos
 * stores the content kind and ids, and OnMouseDown later reads them. The "FBNo" and "FBSi"
 * branches run the same exit animations, and only "FBSi" then calls AceptarPublicar.
 * AceptarPublicar fills localized templates by replacing #...# placeholders and passes the results
 * to Alert. Both branches log the same analytics event, which differs only in its Pulsado value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BtnPublicar : MonoBehaviour{

	/// <summary>
	/// Kind of content shown in the alert, compared as an exact, case-sensitive string; any value
	/// with no matching branch causes no exit animation and no post.
	/// </summary>
	public string Ptipo;
	/// <summary>
	/// Its meaning depends on Ptipo: an object, attack or zone id, or an index into Player.Pets for
	/// the pet kinds.
	/// </summary>
	public int Pid;
	/// <summary>
	/// Holds the zone number for Capturar and Level, and the index into Player.Pets for Ataque; it
	/// is -1 when PasaDatos is called without it.
	/// </summary>
	public int Mid;


	/// <summary>
	/// Unity calls this when the collider is clicked, and the branch is chosen by transform.name,
	/// so renaming the GameObject silently disables its behaviour.
	/// </summary>
	void OnMouseDown(){
		Debug.Log ("OnMouseDown" + Ptipo);
		if (transform.name == "FBNo") {
			// The library is re-enabled here only once the captured-pet alert no longer exists in
			// the scene.
			if(Ptipo == "Capturar" || Ptipo == "PantallaInfo") //PET CAPTURADO
			{
				if(GameObject.Find("AlertNewPetCaptured") == null)
				{
					BiblioManager.HabilitarBiblioteca();
				}
			}

			// An AlertaFB under the same root takes priority, so when it exists the Zona, Capturar
			// and Level branches are skipped, including the ActPanels increment.
			if(transform.root.transform.Find("AlertaFB") != null)
			{
				transform.root.transform.Find("AlertaFB").animation.Play("ExitNewAttack2");
			}
			else if(Ptipo == "Zona")
			{
				//CANCELADO
				if(GameObject.Find("AlertNewZoneNew") != null)
				{
					GameObject.Find("AlertNewZoneNew").animation.PlayQueued("NewZoneNewExit");
				}
			}
			else if(Ptipo == "Capturar")
			{
				
				if(GameObject.Find("AlertNewPetCaptured") != null)
				{
					GameObject.Find("AlertNewPetCaptured").animation.PlayQueued("ExitNewPet");
					//DESBLOQUEADO EN EL ANIMATION
				}
				
			}
			else if(Ptipo == "Level")
			{
				//IGUAL QUE RETROCEDER
				Button.ActPanels++;
				// Needs a Button component on this same GameObject; without one, GetComponent
				// returns null and these two lines throw.
				gameObject.GetComponent<Button>().VolverMenuUltimoAlert();
				gameObject.GetComponent<Button>().NewAttack = false;
				// The exit animation is queued on the grandparent, so the button must sit exactly
				// two levels below the level alert.
				transform.parent.transform.parent.gameObject.animation.PlayQueued("ExitNewLevel");
			}
			//analitica (Lanza flurry event)
			Dictionary<string,string> eventParams = new Dictionary<string, string>();
			// Pid and Mid are sent as decimal text, so an unset Mid is logged as "-1".
			eventParams.Add("Ptipo",Ptipo);
			eventParams.Add("Pid",Pid.ToString());
			eventParams.Add("Mid",Mid.ToString());
			eventParams.Add("Pulsado","No");
			FlurryAndroid.logEvent("BtnPublicar2",eventParams);
		}
		else if (transform.name == "FBSi") {
			if(Ptipo == "Capturar" || Ptipo == "PantallaInfo") //PET CAPTURADO
			{
				if(GameObject.Find("AlertNewPetCaptured") == null)
				{
					BiblioManager.HabilitarBiblioteca();
				}
			}

			if(transform.root.transform.Find("AlertaFB") != null)
			{
				transform.root.transform.Find("AlertaFB").animation.Play("ExitNewAttack2");
			}
			else if(Ptipo == "Zona")
			{
				if(GameObject.Find("AlertNewZoneNew") != null)
				{
					GameObject.Find("AlertNewZoneNew").animation.PlayQueued("NewZoneNewExit");
				}
			}
			else if(Ptipo == "Capturar")
			{

				if(GameObject.Find("AlertNewPetCaptured") != null)
				{
					GameObject.Find("AlertNewPetCaptured").animation.PlayQueued("ExitNewPet");
					//DESBLOQUEADO EN EL ANIMATION
					
				}
				
			}
			else if(Ptipo == "Level")
			{
				//IGUAL QUE RETROCEDER
				Button.ActPanels++;
				gameObject.GetComponent<Button>().VolverMenuUltimoAlert();
				gameObject.GetComponent<Button>().NewAttack = false;
				transform.parent.transform.parent.gameObject.animation.PlayQueued("ExitNewLevel");
			}
			AceptarPublicar();
			Dictionary<string,string> eventParams = new Dictionary<string, string>();
			eventParams.Add("Ptipo",Ptipo);
			eventParams.Add("Pid",Pid.ToString());
			eventParams.Add("Mid",Mid.ToString());
			eventParams.Add("Pulsado","Si");
			FlurryAndroid.logEvent("BtnPublicar2",eventParams);
		}
		else if(transform.name == "BotonCustomizar")//CAMBIAR COLOR
		{
			// The pet id and the flag are set before MostrarAlerta, so the colour screen can read
			// which pet to show and that it was opened from the capture alert.
			EquipManager.PetEnInfo = Pid;
			CabiarPetColor.VengoDesdeAlertaCaptura = true;
			CabiarPetColor.MostrarAlerta();
			Dictionary<string,string >eventParams = new Dictionary<string, string>();
			FlurryAndroid.logEvent("CustomizarDesdeAlerta",eventParams);
		}
	}

	/// <summary>
	/// Publishes only for recognised Ptipo values. Each branch loads templates by key, substitutes
	/// placeholders and sends the title, the image URL built from url_server, a folder, an id and
	/// ".png", the caption, the description, the fixed "Nuevo", a category label, Pid as text and
	/// the action.
	/// </summary>
	public void AceptarPublicar()
	{
		Debug.Log ("AceptarPublicar" + Ptipo);
		if(Ptipo == "Objeto")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoObjeto");
			//CAPTION
			string caption = IdiomaManager.GetText("OBJECT_TITLE_"+Pid);
			//DESCRIPCION
			string descripcion =IdiomaManager.GetText("PublicarDescripcionNuevoObjeto");
			//ACCION
			string accion = IdiomaManager.GetText("PublicarAccionNuevoObjeto");

			// Replace swaps every occurrence and leaves the text unchanged when the placeholder is
			// absent; with Pid 7 this reads OBJECT_TITLE_7 and the image is objects/7.png.
			descripcion = descripcion.Replace("#OBJETO#",IdiomaManager.GetText("OBJECT_TITLE_"+Pid));
			descripcion = descripcion.Replace("#DESCRIPTION#",IdiomaManager.GetText("OBJECT_DESCRIPTION_"+Pid));

			accion = accion.Replace("#OBJETO#",IdiomaManager.GetText("OBJECT_TITLE_"+Pid));
			
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "objects/" + Pid + ".png",caption,descripcion,"Nuevo","Objeto",Pid.ToString(),accion);
		}
		else if(Ptipo == "Capturar")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoPet");
			//CAPTION
			string caption = UsersManager.Player.Pets[Pid].Name;
			//DESCRIPCION
			string descripcion = IdiomaManager.GetText("PublicarDescripcionNuevoPet");
			//ACCION
	String accion = IdiomaManager.GetText("PublicarAccionNuevoPet");
			
			// The zone key is built from Mid, so a Mid left at -1 looks up "ZONA-1".
			descripcion = descripcion.Replace("#TERAPET#",UsersManager.Player.Pets[Pid].Name);
			descripcion = descripcion.Replace("#LEVEL#",UsersManager.Player.Pets[Pid].level.ToString());
			descripcion = descripcion.Replace("#ZONA#",IdiomaManager.GetText("ZONA"+Mid));
			
			accion = accion.Replace("#TERAPET#",UsersManager.Player.Pets[Pid].Name);
			
			// The image name comes from the pet's id_pet, not from Pid, which is only the
			// collection key.
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "pets/" + UsersManager.Player.Pets[Pid].id_pet + ".png",caption,descripcion,"Nuevo","Pet",Pid.ToString(),accion);
		}
		else if(Ptipo == "Level")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoPet");
			//CAPTION
			string caption = UsersManager.Player.Pets[Pid].Name;
			//DESCRIPCION
			string descripcion = IdiomaManager.GetText("PublicarDescripcionNuevoPet");
			//ACCION
			String accion = IdiomaManager.GetText("PublicarAccionNuevoPet");
			
			// Level builds exactly the same post as Capturar, including the "Pet" category label.
			descripcion = descripcion.Replace("#TERAPET#",UsersManager.Player.Pets[Pid].Name);
			descripcion = descripcion.Replace("#LEVEL#",UsersManager.Player.Pets[Pid].level.ToString());
			descripcion = descripcion.Replace("#ZONA#",IdiomaManager.GetText("ZONA"+Mid));

			
			accion = accion.Replace("#TERAPET#",UsersManager.Player.Pets[Pid].Name);
			
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "pets/" + UsersManager.Player.Pets[Pid].id_pet + ".png",caption,descripcion,"Nuevo","Pet",Pid.ToString(),accion);
		}
		else if(Ptipo == "Ataque")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoAtaque");
			//CAPTION
			string caption = IdiomaManager.GetText("ATTACK"+Pid);
			//DESCRIPCION
			string descripcion = IdiomaManager.GetText("PublicarDescripcionNuevoAtaque");
			//ACCION
			String accion = IdiomaManager.GetText("PublicarAccionNuevoAtaque");
			
			// The roles of the ids are swapped here: Mid selects the player's pet and Pid selects
			// the attack.
			descripcion = descripcion.Replace("#TERAPET#",UsersManager.Player.Pets[Mid].Name);
			descripcion = descripcion.Replace("#ATAQUE#",IdiomaManager.GetText("ATTACK"+Pid));
			descripcion = descripcion.Replace("#LEVEL#",UsersManager.Player.Pets[Mid].level.ToString());
			
			
			accion = accion.Replace("#ATAQUE#",IdiomaManager.GetText("ATTACK"+Pid));
			
			// The image shows the attack's type, looked up through AttacksManager, rather than the
			// attack itself.
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "types/" + AttacksManager.Dameataque(Pid).type + ".png",caption,descripcion,"Nuevo","Attack",Pid.ToString(),accion);
		}
		else if(Ptipo == "Evolucion")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoEvolucion");
			// The name in the title, description and action comes from PetsManager, while the
			// caption comes from the player's own pet entry; both use Pid.
			title = title.Replace("#TERAPET#",PetsManager.DameMascota(Pid).Name);
			//CAPTION
			string caption = UsersManager.Player.Pets[Pid].Name;
			//DESCRIPCION
			string descripcion = IdiomaManager.GetText("PublicarDescripcionNuevoEvolucion");
			//ACCION
			String accion = IdiomaManager.GetText("PublicarAccionNuevoEvolucion");
			
			descripcion = descripcion.Replace("#TERAPET#",PetsManager.DameMascota(Pid).Name);
			descripcion = descripcion.Replace("#LEVEL#",UsersManager.Player.Pets[Pid].level.ToString());
			
			
			accion = accion.Replace("#TERAPET#",PetsManager.DameMascota(Pid).Name);
			
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "pets/" + UsersManager.Player.Pets[Pid].id_pet + ".png",caption,descripcion,"Nuevo","Evolution",Pid.ToString(),accion);
		}
		else if(Ptipo == "Pantalla")
		{

			// The check is on the captured texture, but the posted image comes from
			// PublicarCapturaPantalla; without a capture, only a log line is written.
			if(JuegoManager.TexturaCapturaPantalla != null)
			{				                               
				Alert.postImageConAlerta(JuegoManager.PublicarCapturaPantalla,	"Terapets 2 " + FacebookManager2.url_facebook);
			}
			else
			{
				Debug.Log("No se ha capturado nada en la pantalla");
			}
		}
		else if(Ptipo == "Zona")
		{
			//TITULO
			string title = IdiomaManager.GetText("PublicarTituloNuevoZona");
			// The zone is looked up again for each field, and all four lookups use Pid as the zone
			// id.
			title = title.Replace("#ZONA#",ZonesManager.getZonaWithID(Pid).Nombre);
			//CAPTION
			string caption = ZonesManager.getZonaWithID(Pid).Nombre;
			//DESCRIPCION
			string descripcion = IdiomaManager.GetText("PublicarDescripcionNuevoZona");
			//ACCION
			String accion = IdiomaManager.GetText("PublicarAccionNuevoZona");
			
			descripcion = descripcion.Replace("#ZONA#",ZonesManager.getZonaWithID(Pid).Nombre);
			
			
			accion = accion.Replace("#ZONA#",ZonesManager.getZonaWithID(Pid).Nombre);
			
			Alert.StreamPublishConAlerta(title,FacebookManager2.url_server + "zones/" + Pid + ".png",caption,descripcion,"Nuevo","Zona",Pid.ToString(),accion);
		}
	}
	/// <summary>
	/// Overwrites all three fields on each call, so a later call without id2 resets Mid to -1.
	/// </summary>
	public void PasaDatos(string tipo, int id, int id2=-1)
	{
		Ptipo = tipo;
		Pid = id;
		Mid = id2;

	}
}
