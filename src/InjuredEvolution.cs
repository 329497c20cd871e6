/*
 * Drives the pet evolution display. Two methods swap this object's texture between the images on
 * the root's Alert/NewPet and Alert/NextPet objects, and one spawns the evolution effect.
 * FinEvolucionMochila closes the sequence: it removes the effect, plays the alert's exit animation
 * and posts an Evolucion alert for the evolved pet. It then raises Button.ActPanels and returns to
 * the menu through the alert's Button.
 */
using UnityEngine;

public class InjuredEvolution : MonoBehaviour
{
	public GameObject EffectEvolucionar;

	private GameObject NuePet;

	private GameObject AntPet;

	private void EvolucionarPet()
	{
		AntPet = base.gameObject.transform.root.transform.Find("Alert/NewPet").gameObject;
		NuePet = base.gameObject.transform.root.transform.Find("Alert/NextPet").gameObject;
		// The lookups run on each call, so the swap uses whatever textures those objects carry at
		// that moment.
		base.gameObject.renderer.material.mainTexture = NuePet.renderer.material.mainTexture;
	}

	private void AntiguoPet()
	{
		AntPet = base.gameObject.transform.root.transform.Find("Alert/NewPet").gameObject;
		NuePet = base.gameObject.transform.root.transform.Find("Alert/NextPet").gameObject;
		base.gameObject.renderer.material.mainTexture = AntPet.renderer.material.mainTexture;
	}

	private void EfectoEvolucionar()
	{
		// The effect takes this object's x but fixed y 5 and z 6, and has no parent.
		UnityEngine.Object.Instantiate(EffectEvolucionar, new Vector3(base.transform.position.x, 5f, 6f), Quaternion.identity);
	}

	private void FinEvolucionMochila()
	{
		Debug.Log("FinEvolucionMochila");
		if (GameObject.Find("Evolucionar(Clone)") != null)
		{
			UnityEngine.Object.Destroy(GameObject.Find("Evolucionar(Clone)"));
		}
		GameObject.Find("NewEvolutionNueva(Clone)/Alert").animation.Play("ExitNewAttack");
		// Outside battle, the pet comes from Button.ObjInUse, and the equipment and library views
		// are refreshed. In battle, the id comes from the parent's Button.LastIdPetEvolucion.
		if (JuegoManager.Pantalla != Configuration.IntBatalla)
		{
			Debug.Log("POR LA PARTE DE NOOOOO BATALLA");
			EquipManager.infopet(Button.ObjInUse);
			BiblioManager.PetInfoIndividual(Button.ObjInUse, true, false);
			// Vector3 is a struct, so changing z edits this local copy and leaves
			// Configuration.Mochila_Position unchanged.
			Vector3 z = Configuration.Mochila_Position;
			z.z = 1f;
			Alert.AlertFbPublicar("Evolucion", Button.ObjInUse, z);
		}
		else
		{
			Debug.Log("gameObject" + gameObject);
			Debug.Log("transform.parent.gameObject" + base.transform.parent.gameObject);
			Debug.Log("transform.parent.gameObject.GetComponent<Button>()" + base.transform.parent.gameObject.GetComponent<Button>());
			Debug.Log("transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion" + base.transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion);
			Debug.Log("POR LA PARTE DE BATALLA");
			Vector3 z2 = Configuration.Batalla_Position;
			z2.z = 1f;
			Alert.AlertFbPublicar("Evolucion", base.transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion, z2);
		}
		Button.ActPanels++;
		GameObject.Find("NewEvolutionNueva(Clone)/Alert").GetComponent<Button>().VolverMenuUltimoAlert();
	}
}
