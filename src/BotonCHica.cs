/*
 * Handles a click on the girl choice in the story. It records "Chica" as the player type, removes
 * both arrows, sets Historia1's story step and background, clears the text mesh before calling
 * Typewriter.Write, and disables both choice colliders so neither choice can fire again.
 */
using UnityEngine;

public class BotonCHica : MonoBehaviour {

private void OnMouseDown ()
	{
		JuegoManager.TipoDePersona = "Chica";
		Destroy (GameObject.Find ("FlechaChico"));
		Destroy (GameObject.Find ("FlechaChica"));
		GameObject Historia = GameObject.Find ("Historia1");
		{ Historia.GetComponent<HistoriaManager> ().HistoriaNum = 5; }
		Historia.transform.Find ("Fondo").renderer.material.mainTexture = (Texture2D)Resources.Load ("Historia/Story6");
		Historia.transform.Find ("Fondo/TextoHistoria").GetComponent <TextMesh> ().text = string.Empty;
		(Historia.transform.Find ("Fondo/TextoHistoria").GetComponent ("Typewriter") as Typewriter).Write ();
		Historia.transform.Find ("Fondo/Chica").GetComponent<BoxCollider> ().enabled = false;
		Historia.transform.Find ("Fondo/Chico").GetComponent<BoxCollider> ().enabled = false;
     
	}
}
