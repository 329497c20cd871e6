/*
 * Holds parameterless private handlers that spawn the EffectRock prefab or named Resources
 * prefabs, destroy this object or its parent, swap textures, and forward work to the battle,
 * hospital and inventory managers. No method here calls another. Paired methods are linked only by
 * the names given to spawned objects, which the delete methods look up with GameObject.Find, so a
 * spawn must run before its matching delete.
 */
using UnityEngine;

public class AtaqueRoca : MonoBehaviour {
	public GameObject EffectRock;
	private GameObject Particulass;
	private void RompeRoca()
	{
		Instantiate(EffectRock, transform.position, transform.rotation);

        // Destroying the parent also removes this object, because it is a child of that parent.
        Destroy(transform.parent.gameObject);
    }
	private void Efectosparticulas()
	{
		// The effect spawns at a fixed world point, not at this object.
		Instantiate(EffectRock,new Vector3(106.06f,0,15), transform.rotation);
		Destroy(gameObject);
    }
	private void DestroyInjured()
	{
        Particulas.ShowAttack("Injured", transform.position, Quaternion.Euler(0, 0, 0));
		// Advances the battle to its next state before this object goes away.
		BattleManager.siguienteEstado();
		Destroy(gameObject);
	}
	private void OnlyDestroy()
	{
		Destroy(gameObject);
	}
	private void GetInjured()
	{
		GameObject.Find("viewbattlescene.currentpetimagen").GetComponent<InjuredEffects>().GetInjured();
	}
	
	private void EliminarNoTengoObj()
	{
		if(JuegoManager.Pantalla == Configuration.IntMochila || JuegoManager.Pantalla == Configuration.IntEquipMochila || JuegoManager.Pantalla == Configuration.IntEquip)
		{
			// Only on the three backpack or equip screens: the parent is removed when TieneObjeto
			// returns false for the Buttons value of the parent's Button component.
			if(UsersManager.Player.TieneObjeto(((Button)(transform.parent.gameObject.GetComponent("Button"))).Buttons) == false)
			{
                Destroy(transform.parent.gameObject);
			}
		}
	}
	
	private void ParticlesShop()
	{
		// The effect is offset 0.5 down and 0.2 along negative z from this object.
		Instantiate(
			EffectRock, // Que instanciamos
			new Vector3(gameObject.transform.position.x,gameObject.transform.position.y - 0.5f,gameObject.transform.position.z-0.2f), //Que coordenadas le ponemos
			Quaternion.Euler(0, 0, 0)
			);
	}
	
	private void ActiveAnimationHospi()
	{
		HospitalManager.ShowAlertCurados(2);
	}

	private void AutoDestroy()
	{
        Destroy(transform.parent.gameObject);
	}

	private void HisParticulas()
	{
		Particulass = (GameObject)Instantiate(
			EffectRock, // Que instanciamos
			new Vector3(gameObject.transform.position.x,gameObject.transform.position.y,gameObject.transform.position.z-0.2f), //Que coordenadas le ponemos
			Quaternion.Euler(0, 0, 0)
			);
		// This name lets HisDeletePArticles find the effect, but GameObject.Find returns a single
		// object, so each delete call removes at most one copy.
		Particulass.name = "Particulas";
	}

	private void HisDeletePArticles()
	{	
		Destroy(GameObject.Find("Particulas"));
	}

	private void HisParticulasMedall()
	{
		Particulass = (GameObject)Instantiate(
			EffectRock, // Que instanciamos
			new Vector3(gameObject.transform.position.x,gameObject.transform.position.y,gameObject.transform.position.z-0.2f), //Que coordenadas le ponemos
			Quaternion.Euler(0, 0, 0)
			);
		Particulass.name = "ParticulasMedall";
	}

	private void HisDeletePArticlesMedall()
	{	
		Destroy(GameObject.Find("ParticulasMedall"));
	}

	private void HisCambiaDiosa()
	{	
		gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Rivales/Sollow");
	}

	private void ConvertirTersaSoon()
	{	
		gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Rivales/Terason");
	}

	private void TocarMelodia()
	{	
		GameObject MelodiasNotas = (GameObject)Instantiate(Resources.Load("PrefabsFlechas/CapturadoTifon"), new Vector3(79.39799f,-49.40811f,7.5f), Quaternion.Euler(0f, 0f, 0f ));
		// Both spawned prefabs are renamed so that DestruirMelodias can find and destroy them.
		MelodiasNotas.name = "CapturadoTifon";
		GameObject Melodias = (GameObject)Instantiate(Resources.Load("particulas/particle3"), new Vector3(88.95743f,-51.46137f,7.5f), Quaternion.Euler(0f, 0f, 0f ));
		Melodias.name = "particle3";
	}

	private void DestruirMelodias()
	{	
		Destroy(GameObject.Find("CapturadoTifon"));
		Destroy(GameObject.Find("particle3"));
	}

}
