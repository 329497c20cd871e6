/*
 * Handles a click on the boy choice. It runs the same steps as the girl button but records "Chico"
 * as the player type, and it looks up HistoriaManager by its type-name string. Disabling both
 * colliders keeps either choice from firing again.
 */
using UnityEngine;

public class BotonCHico : MonoBehaviour {
	void OnMouseDown ()
	{
		JuegoManager.TipoDePersona = "Chico";
		Destroy (GameObject.Find ("FlechaChico"));
		Destroy (GameObject.Find ("FlechaChica"));
		GameObject Historia = GameObject.Find ("Historia1");
		{ (Historia.GetComponent("HistoriaManager") as HistoriaManager).HistoriaNum = 5; }			
		Historia.transform.Find ("Fondo").renderer.material.mainTexture = (Texture2D)Resources.Load ("Historia/Story6");
		Historia.transform.Find ("Fondo/TextoHistoria").GetComponent<TextMesh> ().text = string.Empty;
		(Historia.transform.Find ("Fondo/TextoHistoria").GetComponent ("Typewriter") as Typewriter).Write ();
		Historia.transform.Find ("Fondo/Chica").GetComponent<BoxCollider> ().enabled = false;
		Historia.transform.Find ("Fondo/Chico").GetComponent<BoxCollider> ().enabled = false;
		}
}
