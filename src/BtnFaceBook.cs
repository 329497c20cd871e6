/*
 * Handles the Facebook prompt buttons, where each choice closes the "AlertaFb" panel under the
 * root object. "FBSi" then stores a connected flag and connects to Facebook, and "IFBSi" opens an
 * invite with localized text.
 */
using UnityEngine;

public class BtnFaceBook : MonoBehaviour {
	
	void OnMouseDown(){
		if (transform.name == "FBNo"){
			transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
		}
		else if (transform.name == "FBSi"){
			transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
			AceptarJugar();
		}
		else if (transform.name == "IFBNo"){
			transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
		}
		else if (transform.name == "IFBSi"){
			transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
			AceptarInvitar();
		}
		// On the equipment screen, the library is re-enabled after any of these buttons.
		if (JuegoManager.Pantalla == Configuration.IntEquip){
			BiblioManager.HabilitarBiblioteca();
		}
	}
	
	void AceptarJugar(){
		PlayerPrefs.SetInt("AdvTerapetsConFaceBook",1);
		FacebookManager2.ConectarFacebook();
	}
	
	void AceptarInvitar(){
        FacebookManager2.showInviteData(IdiomaManager.GetText("InvitacionesTexto"),string.Empty, string.Empty, string.Empty, string.Empty);
    }


}
