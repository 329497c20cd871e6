/*
 * Loads the object and zone catalogues from XML when its scene object starts, then logs a line
 * every frame.
 */
using UnityEngine;

public class ObjetoNulo : MonoBehaviour
{
	private GameObject MascotaX;

	private GameObject RotPet;

	private Objeto objeto;

	private Zona zona;

	private GameObject Dibujo;

	private int Obj_Id = 1;

	private void Start()
	{
		ObjectsManager.LeerXML();
		ZonesManager.LeerXML();
	}

	private void Update()
	{
		Debug.Log("UPDATE OBJETO NULO");
	}
}
