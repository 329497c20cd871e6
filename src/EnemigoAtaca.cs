/*
 * Each frame, once the object tagged Player is within DistanciaAtaque on x, this object rescales
 * and moves a Slerp step toward it.
 */
using UnityEngine;

public class EnemigoAtaca : MonoBehaviour
{
	private float DistanciaAtaque = 1f;

	private float VelocidadAtaque = 5f;

	private void Start()
	{
	}

	private void Update()
	{
		Debug.Log("UPDATE EnemigoAtaca 2");
		GameObject gameObject = GameObject.FindWithTag("Player");
		if ((bool)gameObject && Mathf.Abs(base.transform.position.x - gameObject.transform.position.x) < DistanciaAtaque)
		{
			// Scale x and z are 8 divided by z, so z 4 gives 2 and z 8 gives 1.
			base.transform.localScale = new Vector3(8f / base.transform.position.z, 1f, 8f / base.transform.position.z);
			base.transform.position = Vector3.Slerp(base.transform.position, gameObject.transform.position, VelocidadAtaque * Time.deltaTime);
		}
	}
}
