/*
 * Closes a pet-choice alert with its exit animation. Only the accept button then saves a new game,
 * chosen by the static Setpet.
 */
using UnityEngine;
using System.Xml.Serialization;

public class AceptarPet: MonoBehaviour {

public static string Setpet;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		
		if(transform.name == "BtnCancelar"){
			transform.root.transform.Find ("AlertRect").animation.Play ("ExitNewAttack2");
		}else if(transform.name == "HitHistoriaBtnAceptar"){
			transform.root.transform.Find ("AlertRect").animation.Play ("ExitNewAttack2");
			Aceptar();
		}
	}
	
	void Aceptar(){
		// Any other Setpet value saves nothing, but the object removal and reset below still run.
		if(Setpet == "SelPet1"){
			UsersManager.Savegamenewuser(17);
		}else if(Setpet == "SelPet2"){
			UsersManager.Savegamenewuser(20);
		}else if(Setpet == "SelPet3"){
			UsersManager.Savegamenewuser(35);
		}
		
		AventuraManager.EliminarObjeto(7, 5, 5, 2);
		SeleccionaPet.AlertaCV = null;
		
	}
	
	
}
