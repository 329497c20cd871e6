/*
 * Reacts to a click according to the clicked object's name. Every button plays the parent's exit
 * animation. Only the remove button also returns the pet's held object to the player, clears it
 * from both pet copies and saves the team.
 */
using UnityEngine;

public class CambiarObjeto : MonoBehaviour {

	public static pet MiPet = null;

	void OnMouseDown(){
		if (transform.name == "BtnCambiar") {
			gameObject.transform.parent.animation.Play("ExitNewAttack2");
		}
		else if(transform.name == "BtnCancelar") {
			gameObject.transform.parent.animation.Play("ExitNewAttack2");
		}
		else if(transform.name == "BtnQuitar") {
			gameObject.transform.parent.animation.Play("ExitNewAttack2");
			UsersManager.Player.AddObject(MiPet.ObjetoPet.Id);
			MiPet.QuitarObjetoPet();
			EquipManager.misPets[Button.ObjInUse].QuitarObjetoPet();
			BiblioManager.PetInfoIndividual(Button.ObjInUse, true, false);
			MochilaManager.CambiarApartado("Equipar");
			EquipManager.GrabarMisPets();
		}
	}


}
