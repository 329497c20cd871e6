/*
 * On click, sends the seventh character of this object's name to the Simon object's
 * EscaparManager.
 */
using UnityEngine;

public class BotonSimon : MonoBehaviour {
	public GameObject 
	Gm;
	void Start ()
	{
		Gm = GameObject.Find ("Simon");//Cache
	}
	void OnMouseDown ()
	{	
		Gm.GetComponent<EscaparManager> ().BotonClick = transform.name [6].ToString ();
	}	
}
