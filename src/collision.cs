/*
 * On the equip screen, OnCollisionStay stores any touching object in EquipManager.tempobj2. It
 * skips objects in a fixed list of names, or whose names start with "T". OnCollisionExit clears
 * tempobj2 when an object leaves, using a shorter exclusion list that checks the plain name
 * "InfoPet" rather than the numbered ones.
 */
using UnityEngine;

public class collision : MonoBehaviour {
 	
	void OnCollisionStay(Collision collision){
			if(JuegoManager.Pantalla == Configuration.IntEquip) { 
				if(collision.gameObject.name == "Equipo" || collision.gameObject.name[0].ToString()== "T" || collision.gameObject.name == "FlechaUp(Clone)" || collision.gameObject.name == "FlechaDown(Clone)"|| collision.gameObject.name == "InfoPet1" || collision.gameObject.name == "InfoPet2" || collision.gameObject.name == "InfoPet3" || collision.gameObject.name == "InfoPet4" || collision.gameObject.name == "InfoPet5"|| collision.gameObject.name == "InfoPet6" || collision.gameObject.name == "PetFace"){
				}else{
				EquipManager.tempobj2 = collision.gameObject;
				}				
			}
		}
	void OnCollisionExit(Collision collision){
		if(JuegoManager.Pantalla == Configuration.IntEquip) { 		
			if(collision.gameObject.name == "Equipo" || collision.gameObject.name[0].ToString()== "T" || collision.gameObject.name == "InfoPet"|| collision.gameObject.name == "PetFace"){
			}else{
				EquipManager.tempobj2 = null;
			}
		}
	}
}
