/*
 * Handles the accept and cancel buttons of an exchange offered by an object on the adventure map.
 * The Mision array carries the deal: [0] is what is taken from the player ("TengoPet", "TengoItem"
 * or "Muerto"), [1] that pet or object id, [2] the reward kind, [3] its id or amount, [4] a pet
 * level, and [5] and [6] are story values. Accepting runs these steps in order: take, give, update
 * the story, remove the map object, free the tile, save, close.
 */
using UnityEngine;

public class BotonesIntercambio : MonoBehaviour
{
	public string[] Mision;
	public int CasillaX;
	public int CasillaY;
	public int MapaId;

	void OnMouseDown()
	{
		SoundsManager.PlayEffect("beepz");
		Debug.Log("BotonesIntercambio"+transform.name);

		switch(transform.name)
		{
			// Every index up to 6 is read on accept, so Mision must hold at least seven entries
			// and the numeric ones must parse as integers.
			case "AceptarIntercambio":
			
				// "Muerto" takes nothing from the player.
				if(Mision[0] == "Muerto")
				{
				}
				else if(Mision[0] == "TengoPet")
				{

					Debug.Log("INTERCAMBIO ACEPTADO");
					if(UsersManager.Player.TienePet(int.Parse(Mision[1])))
					{
						Debug.Log("INTERCAMBIO ACEPTADO 1");
						// The pet is removed by its position in the player's list, found from its
						// pet id.
						int PosPet = UsersManager.Player.TienePetDameId(int.Parse(Mision[1]));

						Debug.Log("INTERCAMBIO ACEPTADO 2 "+PosPet);

						UsersManager.Player.RemovePet(PosPet);
					}
				}
				else if(Mision[0] == "TengoItem")
				{
				if(UsersManager.Player.TieneObjeto(int.Parse(Mision[1])))
					{
						// RestarObject takes the slot in the bag, not the object id.
						UsersManager.Player.RestarObject(UsersManager.Player.TieneObjetoDameID(int.Parse(Mision[1])));
					}
				}

				if(Mision[2] == "Pet")
				{
					// Mision[4] sets both the level with its experience and the attacks known at
					// that level.
					int Lvl = int.Parse(Mision[4]);
					pet Pet = new pet();
					Pet = PetsManager.DameMascota(int.Parse(Mision[3]));

					Pet.SetLevelAndExp(Lvl);
				
					Pet.setAttacksPetLevel(Lvl);
					
					Pet.DameUnColor();
					
					// addPet returns the index of the new pet, stored so the follow-up screens
					// show this pet.
					int IdPet = UsersManager.Player.addPet(Pet);

					EquipManager.PetEnInfo = IdPet;

					BiblioManager.EntraDesdeEquip = true;

                    // With VengoDesdeAventura true, CabiarPetColor.MostrarAlerta reads the pet
                    // from UsersManager.Player.Pets at PetEnInfo.
                    CabiarPetColor.VengoDesdeAlertaCaptura = false;
                    Vector3 pos = Configuration.Aventura_Position;
					pos.z = 1.0f;
					Alert.AlertNewZoneCaptured(IdPet,pos);

                    CabiarPetColor.VengoDesdeAventura = true;
				}
				else if(Mision[2] == "Item")
				{
					UsersManager.Player.AddObject(int.Parse(Mision[3]));

					Alert.AlertFbPublicar("Objeto",int.Parse(Mision[3]),new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,1.0f),-1);
				}
				else if(Mision[2] == "Diamonds")
				{
				  // For diamonds, Mision[3] is the amount added to Fichas; the HUD is refreshed
				  // afterwards.
				  UsersManager.Player.Fichas += int.Parse(Mision[3]);
                  Alert.showAlert("RECEIBED DIAMONDS: " + int.Parse(Mision[3]));
				  JuegoManager.ActualizarHud();
				}

                Debug.Log("Mision[5]" + Mision[5] + "int.Parse(Mision[6])" + Mision[6]);
				HistoriaManager.SetHistoria(int.Parse(Mision[5]),int.Parse(Mision[6]),null,-1,"",null,-1,-1,-1,-1,-1);
				
				AventuraManager.EliminarObjeto(CasillaX,CasillaY,MapaId,0); //Eliminamos el objeto
				
				// After its object is removed, the tile is marked inactive and walkable so the
				// player can step onto it.
				AventuraManager.MiMapa.Tiles[CasillaX,CasillaY].Activo = false;
				AventuraManager.MiMapa.Tiles[CasillaX,CasillaY].Caminable = true;
				
				// Saving comes after every change so the exchange is persisted in one go.
				UsersManager.guardaPlayerGamePref();

				gameObject.transform.parent.animation.Play("ExitNewAttack2");
	
				break;
			// Cancelling changes nothing and only plays the closing animation.
			case "CancelarIntercambio":

				gameObject.transform.parent.animation.Play("ExitNewAttack2");

				
			break;
		}	
	
	}
	

}
