/*
 * While Mueve is set, each frame moves the local position a fraction Time.deltaTime*3 of the
 * remaining way to targetPosition. It snaps to the target and stops once within 0.1 units.
 */
using UnityEngine;

public class Pastilla : MonoBehaviour {
	
	public string id;
	public int idNum;
	public bool Mueve;
	public 	Vector3 targetPosition;
	private float Suave = 3;
	
	// Update is called once per frame
	void Update () {
		if(Mueve)
		{
			transform.localPosition = Vector3.Lerp(transform.localPosition , targetPosition , Time.deltaTime * Suave);
			if(Vector3.Distance(transform.localPosition,targetPosition) < 0.1f){
				transform.localPosition = targetPosition;
				Mueve = false;
			}
		}
		
	}
}
