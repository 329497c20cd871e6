/*
 * Moves a battle object toward random target points until it is clicked. A click takes Fuerza from
 * the PS of BattleManager.Player2's current pet and sends the object to a fixed point, where it
 * spawns EffectRock and destroys itself. Update does nothing outside the battle screen.
 */
using UnityEngine;

public class RandomMovement : MonoBehaviour
{
	private float x;

	private float y;

	private int aceleracion;

	private bool Active = true;

	private float Velocidad = 5f;

	public int Fuerza;

	private bool Pulsado;

	public GameObject EffectRock;

	private void Start()
	{
		// Int Random.Range excludes the maximum, so x is 99 to 101, y is -1 to 3, and aceleracion
		// is 5 plus 1 to 4, giving 6 to 9.
		x = Random.Range(99, 102);
		y = Random.Range(-1, 4);
		aceleracion = (int)Velocidad + Random.Range(1, 5);
	}

	private void OnMouseDown()
	{
		if (Active)
		{
			Active = false;
			BattleManager.Player2.getCurrentPet().restarPS(Fuerza);
		}
	}

	public void Texturizar(string NameImg)
	{
		gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/" + NameImg);
	}

	private void Update()
	{
		if (JuegoManager.Pantalla != Configuration.IntBatalla)
		{
			return;
		}
		if (Active)
		{
			Vector3 position = gameObject.transform.position;
			// Each frame covers aceleracion times deltaTime of the remaining gap: at 8 and 0.02 s
			// that is 16 percent, so the movement eases in.
			position.x += (x - gameObject.transform.position.x) * ((float)aceleracion * Time.deltaTime);
			position.y += (y - gameObject.transform.position.y) * ((float)aceleracion * Time.deltaTime);
			gameObject.transform.position = position;
			// Once within 0.5 of the target on both axes, a new target and speed are drawn.
			if (Mathf.Abs(x - gameObject.transform.position.x) < 0.5f && Mathf.Abs(y - gameObject.transform.position.y) < 0.5f)
			{
				x = Random.Range(99, 102);
				y = Random.Range(-1, 4);
				aceleracion = (int)Velocidad + Random.Range(1, 5);
			}
			if (!Pulsado)
			{
				// While unclicked, the object is scheduled to be destroyed 2 seconds later.
				Object.Destroy(gameObject, 2f);
			}
		}
		else
		{
			Pulsado = true;
			gameObject.transform.position = Vector3.Slerp(gameObject.transform.position, new Vector3(110.6f, 1.4f, 15f), Velocidad * Time.deltaTime);
			// Arrival is tested by comparing the string forms of the two vectors rather than their
			// exact floats.
			if (gameObject.transform.position.ToString() == new Vector3(110.6f, 1.4f, 15f).ToString())
			{
				Object.Instantiate(EffectRock, base.transform.position, base.transform.rotation);
				Object.Destroy(gameObject);
			}
		}
	}
}
