/*
 * One click handler serves three buttons, told apart by the object's name: "Reiniciar" lowers the
 * ReiniciarMenu message to y 1.135017, "NoReinicio" sends it back to y 12, and "SiReinicio" runs
 * Reinit. Reinit is public and static, so it can also be called directly. It restarts the
 * tutorial, wipes PlayerPrefs, zeroes the player's battles, refreshes the HUD, hides the message
 * and removes the character and adventure-map objects.
 */
using UnityEngine;

public class BotonReinicio : MonoBehaviour {

void OnMouseDown ()	
	{
		GameObject 
		Mensaje = GameObject.Find ("ReiniciarMenu");
		if (transform.name == "Reiniciar") {
			Vector3 
			Pos = Mensaje.transform.position;
			Pos.y = 1.135017f;
			Mensaje.transform.position = Pos;
		}
		if (transform.name == "NoReinicio") {
			Vector3 
			Pos = Mensaje.transform.position;
			Pos.y = 12f;
			Mensaje.transform.position = Pos;
		}
		if (transform.name == "SiReinicio") {
		
			Reinit ();
		
		}
	}
	public static void Reinit  (){

			GameObject
			Mensaje = GameObject.Find ("ReiniciarMenu");
			GameObject
			VIP = GameObject.Find ("FondoMenu/Vip/Vip_base");
			{ (VIP.GetComponent ("Button") as Button).TutorialSkip = false; }		
			GameObject 
			Tuto = GameObject.Find ("DialogoTutorial"); { (Tuto.GetComponent ("BotonesTutorial") as BotonesTutorial).EmpezarNuevoJuego (); }
			// Fichas is read into DiamReinit before PlayerPrefs are wiped, so the value kept is
			// the one from before the reset.
			JuegoManager.DiamReinit = UsersManager.Player.Fichas;
			PlayerPrefs.DeleteKey ("FlechasCapturar");
			PlayerPrefs.DeleteAll ();	
			UsersManager.UserExist ();
			UsersManager.Player.combates = 0;
			// The saved look is gone too: the new game gets a random one, as a new player's start does.
			PersonajesManager.DamePersonajeGuardadoOAleatorio ();
			JuegoManager.ActualizarHud ();
			
			Vector3 
			Pos = Mensaje.transform.position;
			Pos.y = 12f;
			Mensaje.transform.position = Pos;
		
			DestroyImmediate (GameObject.Find ("Character"));	
			DestroyImmediate (GameObject.Find ("PersonajeC"));
			ZonesManager.priVez = 0;
			// Map clean-up runs only when an adventure map exists, so a reset from a screen
			// without one skips it.
			if (AventuraManager.MiMapa!=null)
			{
			AventuraManager.MiMapa.BorrarObjetos();
			AventuraManager.TexturaZonas("FirstZone");
			}
		
	}


}
