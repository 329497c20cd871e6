/*
 * On click, applies the language in Idioma, starts new user pets and moves the camera to pet
 * selection; ignored while JuegoManager.Move is true.
 */
using UnityEngine;

public class BotonIdioma : MonoBehaviour {

	[SerializeField]
	private string
	Idioma;

	void OnMouseDown ()
	{
		
		if (!JuegoManager.Move) {	
			SoundsManager.PlayEffect ("beepz");
			IdiomaManager.SetIdioma (Idioma);
			UsersManager.NuevoUserPets ();
			JuegoManager.Pantalla = Configuration.IntSelectPet;
			JuegoManager.MoveCamera (JuegoManager.Choose_Pet_Position, 5);
		}
	}
}
