/*
 * Turns clicks on library screen buttons into calls on Biblioteca2Manager: the clicked object's
 * name picks the action, so renaming a button in the scene silently stops it from working. Back
 * buttons, section buttons, item categories and page arrows need nothing else. Entry slots also
 * read the Que and IdQue fields set on the button to decide whether to act and which pet or zone
 * to open. The flight button works out a diamond cost from zone distance and shows either a
 * shortage alert or a purchase alert.
 */
using UnityEngine;

public class BotonesBiblioteca2 : MonoBehaviour
{
	/// <summary>
	/// Que is the kind of entry this button stands for; the cases below compare it with "Pet",
	/// "Zona", "Volar" and "NoVolar", and do nothing for other values. IdQue is the id passed on
	/// with it.
	/// </summary>
	public string Que = "";
	public int IdQue = 0;

	/// <summary>
	/// Unity calls this when the collider is clicked. The click sound and log run first for every
	/// button; a name that matches no case does nothing more.
	/// </summary>
	void OnMouseDown()
	{
		SoundsManager.PlayEffect("beepz");
		Debug.Log("BotonesBiblioteca2"+transform.name);

		switch(transform.name)
		{
			case "VolverBiblioteca2":
				Biblioteca2Manager.VolverMenu();
				break;

			case "VolverBibliotecaPets2":
				Biblioteca2Manager.IniciarBiblioteca();
				break;

			// Leaving a pet's detail goes back to where it was opened from, in this order: the
			// equipped pet if one is set, then the open zone with its pet and item pages, and
			// otherwise the pet list at the current page; -1 means "none".
			case "VolverBiblioteca2PetSolo":
			{
				if(Biblioteca2Manager.PetEquipActual != -1)
				{
					Biblioteca2Manager.IniciarPetSoloMio(Biblioteca2Manager.PetEquipActual);
				}
				else if(Biblioteca2Manager.ZonaActual != -1)
				{
					Biblioteca2Manager.IniciarZonaSolo(Biblioteca2Manager.ZonaActual,Biblioteca2Manager.PaginaPetsZonaActual,Biblioteca2Manager.PaginaItemsZonaActual);
				}
				else
				{
					Biblioteca2Manager.IniciarPets(Biblioteca2Manager.PaginaActual);
				}

				break;
			}

			case "VolverBiblioteca2ZonaSolo":
			{
				Biblioteca2Manager.IniciarZonas(Biblioteca2Manager.PaginaActual);
				break;
			}

			case "VolverBiblioteca2Items":
				Biblioteca2Manager.IniciarBiblioteca();
				break;

			case "VolverBiblioteca2ItemsEquip":
				Biblioteca2Manager.IniciarItems();
				break;

			case "VolverItemsListado":
				Biblioteca2Manager.IniciarBiblioteca();
				break;

			case "VolverBiblioteca2PetSoloMio":
				Biblioteca2Manager.VolverEquip();
				break;

			case "BiblioBotonAtaques":
				Biblioteca2Manager.IniciarAtaques();
				break;
				
			case "BiblioBotonItems":
				Biblioteca2Manager.IniciarItems();
				break;
				
			case "BiblioBotonPets":	
				Biblioteca2Manager.IniciarPets(1);
				break;
				
			case "BiblioBotonTipos":
				Biblioteca2Manager.IniciarTipos();
				break;
				
			case "BiblioBotonZonas":
				Biblioteca2Manager.IniciarZonas(1);
				break;

			case "BiblioBotonItemEquip":
				Biblioteca2Manager.IniciarItemsEquip();
				break;

			case "BiblioBotonItemInGame":
				Biblioteca2Manager.IniciarItemsCategoria(1,"InGame","");
				break;

			case "BiblioBotonItemKeyObj":
				Biblioteca2Manager.IniciarItemsCategoria(1,"Key Objects","");
				break;

			case "BiblioBotonItemOutGAme":
				Biblioteca2Manager.IniciarItemsCategoria(1,"OutGame","");
				break;

			case "BiblioBotonItemAtaques":
				Biblioteca2Manager.IniciarItemsCategoria(1,"Equipar","Potenciador Ataques");
				break;
			case "BiblioBotonItemCaracteristicas":
				Biblioteca2Manager.IniciarItemsCategoria(1,"Equipar","Potenciador Caracteristicas");
				break;
			case "BiblioBotonItemEstados":
				Biblioteca2Manager.IniciarItemsCategoria(1,"Equipar","Potenciador Estados");
				break;
			case "BiblioBotonItemEvolucion":
				Biblioteca2Manager.IniciarItemsCategoria(1,"Equipar","Evolucion");
				break;

			// Page arrows pass a step of +1 or -1; any limit on the page number is left to the
			// manager.
			case "MasPets":
				Biblioteca2Manager.PasarPaginaPets(1);
				break;
			case "MenosPets":
				Biblioteca2Manager.PasarPaginaPets(-1);
				break;

			case "MasZonas":
				Biblioteca2Manager.PasarPaginaZonas(1);
				break;
			case "MenosZonas":
				Biblioteca2Manager.PasarPaginaZonas(-1);
				break;

			case "MasAtaques":
				Biblioteca2Manager.PasarPaginaAtaques(1);
				break;
			case "MenosAtaques":
				Biblioteca2Manager.PasarPaginaAtaques(-1);
				break;

			case "MasItemsZona":
				Biblioteca2Manager.PasarPaginaItemsZona(1);
				break;
			case "MenosItemsZona":
				Biblioteca2Manager.PasarPaginaItemsZona(-1);
				break;

			case "MasPetsZona":
				Biblioteca2Manager.PasarPaginaPetsZona(1);
				break;
			case "MenosPetsZona":
				Biblioteca2Manager.PasarPaginaPetsZona(-1);
				break;

			// These three buttons do the same thing here: when the entry is a pet, they open that
			// pet's detail with 1 as the second argument.
			case "MasInfoMio":
				if(Que == "Pet") 
				{	
					Biblioteca2Manager.IniciarPetSolo(IdQue,1);
				}
				break;

			case "CambiarColorMio":
				if(Que == "Pet")
				{
					Biblioteca2Manager.IniciarPetSolo(IdQue,1);
				}
				break;
				
			case "MochilaPetMio":
				if(Que == "Pet")
				{
					Biblioteca2Manager.IniciarPetSolo(IdQue,1);
				}
				break;

			case "MasItems":
				Biblioteca2Manager.PasarPaginaItems(1);
				break;
			case "MenosItems":
				Biblioteca2Manager.PasarPaginaItems(-1);
				break;

			// Pet grid slots and the evolution entry open the pet in IdQue, but only when Que
			// marks the slot as a pet.
			case "Pet1":
			case "Pet2":
			case "Pet3":
			case "Pet4":
			case "Pet5":
			case "Pet6":
			case "Pet7":
			case "Pet8":
			case "Pet9":
			case "Pet10":
			case "Pet11":
			case "Pet12":
			case "Evolucion":

				if(Que == "Pet")
				{
					Biblioteca2Manager.IniciarPetSolo(IdQue,1);
				}
				break;

			case "PetsZona1":				
			case "PetsZona2":
			case "PetsZona3":
			case "PetsZona4":
			case "PetsZona5":
			case "PetsZona6":				
			
				if(Que == "Pet")
				{
					Biblioteca2Manager.IniciarPetSolo(IdQue,1);
				}
				break;

			// Zone slots open zone IdQue with 1 as the second argument, but only when Que is
			// "Zona".
			case "Zona1":
			case "Zona2":
			case "Zona3":
			case "Zona4":
			case "Zona5":
			case "Zona6":
                Debug.Log("ZOOONa" + IdQue);
				if(Que == "Zona")
				{
					Biblioteca2Manager.IniciarZonaSolo(IdQue,1);
				}
				break;
			case "Volar":
				
				
				Debug.Log("Volar"+IdQue);
				if(Que == "Volar")
				{
					// The cost grows linearly with distance, for example 3 zones away with a
					// multiplier of 10 costs 30 diamonds.
					int Dist = ZonesManager.DistanciaConZonaActual(IdQue);
					int Coste = Dist*Configuration.MultiplicarVueloPorDistancia;
					
					Debug.Log("LA DISTANCIA ES DE "+Dist+" ZONAS");
					// Fichas is the diamond balance compared against the cost; an equal balance is
					// enough to go on to the purchase alert.
					if(UsersManager.Player.Fichas < Coste)
					{
						Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes",30),IdiomaManager.GetTextMulti("MasDiamantes"));
					}
					else
					{
						// Only the confirmation alert is shown here, with the cost as text, the
						// target zone, the "Volar" tag and a quantity of 1; nothing is charged at
						// this point.
						Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),Coste.ToString(),IdQue,"Volar",1);
					}
				}
                else if(Que == "NoVolar")
                {
                    // "NoVolar" buttons only show a message and never compute a cost.
                    Alert.showAlert(IdiomaManager.GetTextMulti("NoVolar"));
                }
				break;


		}

	}
}
