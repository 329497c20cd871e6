/*
 * Shows the image of the player's first pet, loaded from Resources by its id, on the Vin3/PetSel
 * child at start.
 */
using UnityEngine;

public class CargaMiPetHistoria : MonoBehaviour
{
	private void Start()
	{
		transform.Find("Vin3/PetSel").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + UsersManager.Player.Pets[0].id_pet);
	}
}
