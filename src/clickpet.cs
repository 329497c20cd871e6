/*
 * Lets the player drag pets on the equip screen with the mouse and open a pet's library page.
 * Update does nothing unless JuegoManager.Move is false, the screen is IntEquip and this object
 * sits past x 139. A press raycasts from this object's camera and a release ends the drag. While
 * objectt is set, the object follows the pointer. Drag state is shared with EquipManager through
 * pulsado, estado, tempvec1 and tempobj1.
 */
using UnityEngine;

public class clickpet : MonoBehaviour
{
	public static GameObject PulsarTutorial;

	private Transform objectt;

	private Transform objectC;

	private Vector3 offSet;

	private Transform object2;

	private Vector3 offSet2;

	private void Update()
	{
		if (JuegoManager.Move || JuegoManager.Pantalla != Configuration.IntEquip || !(base.transform.position.x > 139f))
		{
			return;
		}
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = base.camera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hitInfo;
			// A new press grabs nothing while an object is already held.
			if (!objectt && Physics.Raycast(ray, out hitInfo, float.PositiveInfinity))
			{
				Debug.Log("hit" + hitInfo.transform.name);
				// TinfoSave and TinfoCancel start with T, so after they set their flag, the name
				// check below returns and they are never dragged.
				if (hitInfo.transform.name == "TinfoSave")
				{
					EquipManager.Grabar = true;
					SoundsManager.PlayEffect("beepz");
				}
				if (hitInfo.transform.name == "TinfoCancel")
				{
					Debug.Log("Canceladooooooooo");
					EquipManager.Cancelar = true;
					SoundsManager.PlayEffect("beepz");
				}
				// Hits on these names, or on any name beginning with T or i, are not picked up.
				if (hitInfo.transform.name == "Equipo" || hitInfo.transform.name[0].ToString() == "T" || hitInfo.transform.name[0].ToString() == "i" || hitInfo.transform.name == "FlechaUp(Clone)" || hitInfo.transform.name == "FlechaDown(Clone)" || hitInfo.transform.name == "InfoPet1" || hitInfo.transform.name == "InfoPet2" || hitInfo.transform.name == "InfoPet3" || hitInfo.transform.name == "InfoPet4" || hitInfo.transform.name == "InfoPet5" || hitInfo.transform.name == "InfoPet6" || hitInfo.transform.name == "FlechaDown(Clone)" || hitInfo.transform.name == "FlechaUp(Clone)")
				{
					return;
				}
				// Any other hit is dragged, except the PetFace collider, which opens the library
				// page instead.
				if (hitInfo.collider.name != "PetFace")
				{
					EquipManager.pulsado = true;
					EquipManager.estado = true;
					objectt = hitInfo.transform;
					// offSet keeps the grab point, so the object moves by as much as the ray
					// origin moves instead of snapping its centre to the pointer.
					offSet = objectt.position - ray.origin;
					if (hitInfo.collider.name == "0" || hitInfo.collider.name == "1" || hitInfo.collider.name == "2" || hitInfo.collider.name == "3" || hitInfo.collider.name == "4" || hitInfo.collider.name == "5")
					{
						// Slots 0 to 5 grow by 0.5 on each axis while held, and the release branch
						// shrinks them by the same amount, so a scale of 1 goes to 1.5 and back.
						objectt.transform.localScale = new Vector3(objectt.transform.localScale.x + 0.5f, objectt.transform.localScale.y + 0.5f, objectt.transform.localScale.z + 0.5f);
					}
					// Records the drag's starting position and the held object on EquipManager,
					// and attaches a collision component to that object.
					EquipManager.tempvec1 = objectt.position;
					EquipManager.tempobj1 = hitInfo.collider.gameObject;
					EquipManager.tempobj1.AddComponent("collision");
					Debug.Log("COGE LA INFORMACION");
				}
				else
				{
					Debug.Log("COGE LA INFORMACION BOTON");
					// PosPet from InfoVerFicha chooses the pet to show; it becomes
					// EquipManager.PetObj and Button.ObjInUse before the view moves to the
					// library.
					int posPet = (hitInfo.collider.GetComponent("InfoVerFicha") as InfoVerFicha).PosPet;
					EquipManager.infopet(posPet);
					EquipManager.PetObj = posPet;
					Button.ObjInUse = posPet;
					JuegoManager.Pantalla = Configuration.IntBiblioteca;
					JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
					SoundsManager.PlayEffect("beepz");
					Biblioteca2Manager.IniciarPetSoloMio(posPet);
				}
			}
		}
		else if (Input.GetMouseButtonUp(0) && objectt != null)
		{
			if (objectt.name == "0" || objectt.name == "1" || objectt.name == "2" || objectt.name == "3" || objectt.name == "4" || objectt.name == "5")
			{
				// When DialogoTutorial is at TutorialNum 25, releasing a slot sets its Pulsando
				// flag.
				PulsarTutorial = GameObject.Find("DTutorial");
				if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 25)
				{
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
				}
				objectt.transform.localScale = new Vector3(objectt.transform.localScale.x - 0.5f, objectt.transform.localScale.y - 0.5f, objectt.transform.localScale.z - 0.5f);
			}
			objectt = null;
			EquipManager.pulsado = false;
		}
		// Runs in the same frame as the press, so a newly grabbed object follows at once while its
		// z stays fixed.
		if ((bool)objectt)
		{
			Ray ray2 = base.camera.ScreenPointToRay(Input.mousePosition);
			objectt.position = new Vector3(ray2.origin.x + offSet.x, ray2.origin.y + offSet.y, objectt.position.z);
		}
	}
}
