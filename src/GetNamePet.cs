/*
 * Each frame, puts the name of one of UsersManager.Player's pets into the TextMesh on this
 * GameObject, choosing the pet by PosPet and blanking the label when getnumberTotalPets, which
 * counts every non-empty slot in the whole array, is below that slot number.
 */
using UnityEngine;

public class GetNamePet : MonoBehaviour {
	
	/// <summary>
	/// One-based slot number, set per label instance because Unity serializes public fields; slot 1
	/// reads Pets[0].
	/// </summary>
	public int PosPet=0;
	private string TextoNull=string.Empty;
	
	void Update () {
		
		Debug.Log("GetNamePet UPDATE DE NO SE DONDE COÑO");
		TextMesh textMesh = (TextMesh) gameObject.GetComponent<TextMesh>();
		
		// Slot N shows the name at index N-1 when the team has at least N pets, else blanks the
		// label; positions outside 1..6 leave the text unchanged.
		if (PosPet==1){
			if (UsersManager.Player.getnumberTotalPets()>=1)
			{
				textMesh.text =UsersManager.Player.Pets[0].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}else if (PosPet==2){
			if (UsersManager.Player.getnumberTotalPets()>=2)
			{
				textMesh.text=UsersManager.Player.Pets[1].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}else if (PosPet==3){
			if (UsersManager.Player.getnumberTotalPets()>=3)
			{
				textMesh.text=UsersManager.Player.Pets[2].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}else if (PosPet==4){
			if (UsersManager.Player.getnumberTotalPets()>=4)
			{
				textMesh.text=UsersManager.Player.Pets[3].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}else if (PosPet==5){
			if (UsersManager.Player.getnumberTotalPets()>=5)
			{
				textMesh.text=UsersManager.Player.Pets[4].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}else if (PosPet==6){
			if (UsersManager.Player.getnumberTotalPets()>=6)
			{
				textMesh.text=UsersManager.Player.Pets[5].Name;
			}else{
				textMesh.text =TextoNull;
			}
		}
		
	}
}
